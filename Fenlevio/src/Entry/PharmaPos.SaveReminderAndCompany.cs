/*
 * Saves a medicine reminder as an OrderMast header with OrderTran lines and advances the REMINDER
 * voucher counter, all in one transaction on the shared GlobalClassSqlSev.Sqlcon connection. It
 * also holds the form's smaller event handlers: grid font size, visibility and print-mode toggles,
 * key navigation, and two menu actions that write a single setting straight to the database. The
 * WhatsApp button runs a set order of steps. It saves the invoice first, then reloads that
 * invoice's lines for sysnoGlobal into QblDs's SaleBill table with one of four queries, sorts them
 * by the first enabled bill-order flag, and exports them to Bill.pdf through a report file. It
 * then opens a WhatsApp Web link for the customer's mobile number and finally clears the form
 * unless a credit sale has no party name.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Fenlevio.Reports;
using RtnPrice;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PharmaPos : Form
	{
		private void SaveReminder()
		{
			// The reminder number is produced before the transaction begins, and the same batch
			// later writes this.vchcounter into sysinfo for the REMINDER voucher of this branch
			// and year.
			string reminderNo = GenerateBillno("REMINDER");
			// OrdDt comes from the reminder date picker, while usrdt on both the header and every
			// line comes from the invoice date box; both are passed as formatted strings, not as
			// DateTime values.
			string reminderDate = GlobalClass.YYYY_MM_DD(this.dateRemind);
			string reminderEntryDate = GlobalClass.YYYY_MM_DD(this.txtInvDt);
			string text4 = GlobalClass.YYYY_MM_DD(this.txtInvDt);
			// cacr is stored as 2 for every reminder, and discper as 0.0 through discPercent; neither is
			// read from the form here.
			int cashCredit = 2;
			string patientName = this.txtPatient.Text.Trim();
			decimal orderAmount = Convert.ToDecimal(this.txttot.Value);
			int globalBrID = GlobalClass.GlobalBrID;
			int globalAcYear = GlobalClass.GlobalAcYear;
			double discPercent = 0.0;
			string doctorText = "";
			string text7 = "";
			int fn_sysid = this.Fn_sysid;
			string mobileNo = this.txtMobno.Text.Trim();
			string patientAddr1 = "";
			string patientAddr2 = "";
			string townName = "";
			string tinNo = "";
			string licenceNo = "";
			string text14 = "";
			string cmdText = "";
			// This command is reused for every OrderTran insert, so its text and parameters are
			// reset on each row; it joins the transaction below before any row is written.
			System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
			sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
			DataSet dataSet = new DataSet();
			// One batch does three things: it inserts the header with slm_id '0', vctype '6',
			// ordtype '5' and toid '0' fixed in the SQL, selects scope_identity() to get the new
			// header's identity, and updates the sysinfo counter. The select sits right after the
			// insert in the same scope, so the identity ExecuteScalar reads is this header's, and
			// it becomes the sysno of every line.
			cmdText = "insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) values (@name,@town,@addr1,@addr2,@mobile,@tin,@licno,@ltincl,@cacr,@ordno,@orddt,@ordamt,@doc,@discper,@fnsysid,'0',@acyear,@usrid,@brnid,@usrdt,'6','5','0');select scope_identity();update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='REMINDER'  and acyear=@acyear;";
			System.Data.SqlClient.SqlCommand sqlCommand2 = new System.Data.SqlClient.SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
			sqlCommand2.Parameters.AddWithValue("@name", patientName.Trim());
			sqlCommand2.Parameters.AddWithValue("@town", townName.Trim());
			sqlCommand2.Parameters.AddWithValue("@addr1", patientAddr1.Trim());
			sqlCommand2.Parameters.AddWithValue("@addr2", patientAddr2.Trim());
			sqlCommand2.Parameters.AddWithValue("@mobile", mobileNo);
			sqlCommand2.Parameters.AddWithValue("@tin", tinNo.Trim());
			sqlCommand2.Parameters.AddWithValue("@licno", licenceNo.Trim());
			sqlCommand2.Parameters.AddWithValue("@ltincl", Convert.ToString(this.ltInclG));
			sqlCommand2.Parameters.AddWithValue("@cacr", cashCredit);
			sqlCommand2.Parameters.AddWithValue("@ordno", Convert.ToString(reminderNo));
			sqlCommand2.Parameters.AddWithValue("@orddt", Convert.ToString(reminderDate));
			sqlCommand2.Parameters.AddWithValue("@ordamt", orderAmount);
			sqlCommand2.Parameters.AddWithValue("@doc", doctorText);
			sqlCommand2.Parameters.AddWithValue("@discper", discPercent);
			sqlCommand2.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
			sqlCommand2.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
			sqlCommand2.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
			sqlCommand2.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlCommand2.Parameters.AddWithValue("@usrdt", Convert.ToString(reminderEntryDate));
			sqlCommand2.Parameters.AddWithValue("@vchcounter", Convert.ToString(this.vchcounter));
			// Once a local transaction is pending on the connection, SqlClient rejects any command
			// on it that has no Transaction set, so both commands are given trnRem before either
			// one runs.
			System.Data.SqlClient.SqlTransaction trnRem = GlobalClassSqlSev.Sqlcon.BeginTransaction();
			sqlCommand2.Transaction = trnRem;
			sqlCommand.Transaction = trnRem;
			try
			{
			// ExecuteScalar returns the first column of the first result set, which is the
			// scope_identity() value; the update that follows in the batch does not change that
			// result.
			object obj = sqlCommand2.ExecuteScalar();
			string orderSysno = obj.ToString();
			if (this.DGVSaleInv.Rows.Count > 0)
			{
				// rowSlno counts only the rows actually written, so line numbers stay consecutive.
				// For example, grid rows with qty 2, qty 0 (free 0) and qty 3 get slno 1 and 2,
				// and the empty middle row takes no number.
				int rowSlno = 0;
				for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
				{
					string rowSize = "";
					// Each cell falls back to an empty string or zero when its value is null; only
					// a null value counts as missing.
					if (this.DGVSaleInv.Rows[i].Cells["ColSize"].Value != null)
					{
						rowSize = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
					}
					string invBillNo = "";
					if (this.panelBillNo.Text != "")
					{
						invBillNo = this.panelBillNo.Text;
					}
					string rowType = "";
					if (this.DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
					{
						rowType = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString());
					}
					int rowSaleType = 0;
					if (this.DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
					{
						rowSaleType = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColSType"].Value);
					}
					decimal d2 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
					{
						d2 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
					}
					decimal d3 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
					{
						d3 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
					}
					decimal d4 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
					{
						d4 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
					}
					decimal d5 = default(decimal);
					decimal d6 = default(decimal);
					// When ColStkRate is null, d6 takes the purchase rate d2 and d5 stays 0; when
					// it has a value, d5 and d6 both take it.
					if (this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
					{
						d6 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
						d5 = d6;
					}
					else
					{
						d6 = d2;
					}
					decimal d7 = default(decimal);
					// ColTrnRate falls back to the purchase rate, while ColRate1 and ColRate2
					// below fall back to the sale rate d4 instead.
					if (this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
					{
						d7 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
					}
					else
					{
						d7 = d2;
					}
					decimal d8 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
					{
						d8 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
					}
					else
					{
						d8 = d4;
					}
					decimal d9 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
					{
						d9 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
					}
					else
					{
						d9 = d4;
					}
					decimal d10 = default(decimal);
					// ColDisc and ColSDisc also skip empty strings. Convert.ToDecimal("") throws
					// FormatException, and in the columns that check only for null such a cell
					// ends in the catch, which rolls back the whole reminder.
					if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
					{
						d10 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
					}
					decimal d11 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
					{
						d11 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
					}
					decimal d12 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
					{
						d12 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
					}
					decimal d13 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
					{
						d13 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
					}
					decimal d14 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
					{
						d14 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
					}
					decimal d15 = default(decimal);
					// d15 starts as purchase rate × quantity and is recomputed inside the write
					// branch. For example, prate 10, rate 12 and qty 3 give 30 here, then 36.
					d15 = d2 * d12;
					int rowTaxId = 0;
					if (this.DGVSaleInv.Rows[i].Cells["ColTaxid"].Value != null)
					{
						rowTaxId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTaxid"].Value);
					}
					decimal d16 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
					{
						d16 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
					}
					decimal d17 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
					{
						d17 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
					}
					string rowBatchId = "";
					if (this.DGVSaleInv.Rows[i].Cells["ColBatchID"].Value != null)
					{
						rowBatchId = this.DGVSaleInv.Rows[i].Cells["ColBatchID"].Value.ToString();
					}
					int rowProductId = 0;
					if (this.DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
					{
						rowProductId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
					}
					decimal d18 = default(decimal);
					if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
					{
						d18 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
					}
					string rowLocRec = "0";
					if (this.DGVSaleInv.Rows[i].Cells["ColLocRec"].Value != null)
					{
						rowLocRec = this.DGVSaleInv.Rows[i].Cells["ColLocRec"].Value.ToString();
					}
					string rowUnitId = "0";
					if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
					{
						rowUnitId = this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString();
					}
					// A row is written only when quantity plus free is above zero. Qty 0 with free
					// 1 is still saved, while qty 0 with free 0 is skipped and uses no slno.
					if (d12 + d13 > 0m)
					{
						rowSlno++;
						if (d2 > 0m || d12 > 0m)
						{
							d15 = d4 * d12;
						}
						// remarks is always stored as an empty string, and amt is the grid's
						// ColAmount value as shown; it is not recomputed from qty and rate.
						string cmdText2 = "insert into OrderTran (locsys,sysno,slno,batchid,brnid,qty,free,retrate,Usrid,mrp,usrdt,remarks,unitid,amt) values (@locsys,@sysno,@slno,@batchid,@brnid,@qty,@free,@retrate,@usrid,@mrp,@usrdt,'',@unitid,@amt)";
						sqlCommand.CommandText = cmdText2;
						// The same command object carries every row. Without Clear, the second row
						// would add @locsys and the other names a second time, and the statement
						// would fail on the duplicate parameters.
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.AddWithValue("@locsys", rowProductId);
						sqlCommand.Parameters.AddWithValue("@sysno", orderSysno);
						sqlCommand.Parameters.AddWithValue("@slno", rowSlno);
						sqlCommand.Parameters.AddWithValue("@batchid", rowBatchId);
						sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
						sqlCommand.Parameters.AddWithValue("@qty", d12);
						sqlCommand.Parameters.AddWithValue("@free", d13);
						sqlCommand.Parameters.AddWithValue("@retrate", d4);
						sqlCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
						sqlCommand.Parameters.AddWithValue("@mrp", d3);
						sqlCommand.Parameters.AddWithValue("@usrdt", Convert.ToString(reminderEntryDate));
						sqlCommand.Parameters.AddWithValue("@unitid", rowUnitId);
						sqlCommand.Parameters.AddWithValue("@amt", d14);
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
				// The commit runs only after the header, the counter update and every qualifying
				// line have succeeded, so a partial reminder is never kept.
				trnRem.Commit();
			}
			catch
			{
				// The rollback undoes the header insert, the sysinfo counter update and any lines
				// already written, and rethrowing leaves the error for the caller to handle.
				trnRem.Rollback();
				throw;
			}
			// The reminder panel is hidden only after every line item is written; an exception in
			// the loop leaves it open, with the header and lines rolled back.
			this.panelReminder.Visible = false;
		}
		private void txttot_ValueChanged(object sender, EventArgs e)
		{
		}
		private void panelClmnSet_Click(object sender, EventArgs e)
		{
		}
		private void nmRFont_ValueChanged(object sender, EventArgs e)
		{
			// The chosen size is kept in RowFont, and one bold Arial Font of that size is shared
			// by the three grids. On DGVSaleInv it goes into RowTemplate, which shapes rows added
			// later, while the other two grids get it through DefaultCellStyle.
			this.RowFont = Convert.ToInt32(this.nmRFont.Value);
			Font font = new Font("Arial", (float)this.RowFont, FontStyle.Bold);
			this.DGVSaleInv.RowTemplate.DefaultCellStyle.Font = font;
			this.DgvPrd.DefaultCellStyle.Font = font;
			this.DgvBatch.DefaultCellStyle.Font = font;
		}
		private void txtRemark_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the remark box only enables the bill format name box; nothing here
			// disables it again.
			this.txtBillFormatName.Enabled = true;
		}
		private void lblBillNo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Each double-click on the bill number label flips the format name box between shown
			// and hidden.
			if (!this.txtBillFormatName.Visible)
			{
				this.txtBillFormatName.Visible = true;
			}
			else
			{
				this.txtBillFormatName.Visible = false;
			}
		}
		private void convertToInterStateInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Nothing changes unless the user answers Yes; there is no cancel path.
			if (MessageBox.Show("Convert to inter state invoice ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Index 1 is chosen, so num is 2, and invform is set to 2 on the invoice row whose
				// sysno is sysnoGlobal. The update runs at once on the shared connection, outside
				// any transaction.
				this.cmbstype.SelectedIndex = 1;
				int num = this.cmbstype.SelectedIndex + 1;
				System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("update invmaster set invform=@invform where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
				sqlCommand.Parameters.AddWithValue("@invform", num);
				sqlCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
				sqlCommand.ExecuteNonQuery();
			}
		}
		private void txtPatient_TextChanged(object sender, EventArgs e)
		{
		}
		private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The key press is handed to GlobalClass.navi with the save button as the target
			// control.
			GlobalClass.navi(e, this.btnsave);
		}
		private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same navigation helper as above, with the patient name box as the target.
			GlobalClass.navi(e, this.txtPatient);
		}
		private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// RowPostPaint fires for each painted row, and each time this loop recolours ColSrack
			// on every row of the grid; nothing happens while the column is hidden.
			if (this.DGVSaleInv.Columns["ColSrack"].Visible)
			{
				for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
				{
					this.DGVSaleInv.Rows[i].Cells["ColSrack"].Style.BackColor = Color.Aqua;
				}
			}
		}
		private void btnSaveCompany_Click(object sender, EventArgs e)
		{
		}
		private void txtRelationName_TextChanged(object sender, EventArgs e)
		{
		}
		private void panelSchme_Click(object sender, EventArgs e)
		{
		}
		private void txtsubtotal_ValueChanged(object sender, EventArgs e)
		{
		}
		private void toolStripMenuItem12_Click(object sender, EventArgs e)
		{
			// The ShowDoctorName setting is turned on for the current branch in prjset, and then
			// the in-memory flag and the doctor name box are updated to match. This handler only
			// switches the setting on.
			System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("Update prjset set active=1 where brnid=@brnid and sname='ShowDoctorName'", GlobalClassSqlSev.Sqlcon);
			sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlCommand.ExecuteNonQuery();
			GlobalClass.ShowDoctorName = true;
			this.txtDoctorName.Visible = true;
		}
		private void CmenuPrintType_Click(object sender, EventArgs e)
		{
			// The menu text always names the other mode: while the print type is full the item
			// reads "Print Type Half", and the reverse.
			if (!this.PrintTypeFull)
			{
				this.PrintTypeFull = true;
				this.CmenuPrintType.Text = "Print Type Half";
			}
			else
			{
				this.PrintTypeFull = false;
				this.CmenuPrintType.Text = "Print Type Full";
			}
		}
		private void panelTot_Click(object sender, EventArgs e)
		{
		}
		private void btnWhatsAppMsr_Click(object sender, EventArgs e)
		{
			// The invoice is saved first, so the queries below read the rows for sysnoGlobal from
			// the database rather than from the grid.
			SaveInvoice();
			DataView dataView = new DataView();
			string text = "";
			FlgDis = 0;
			// With SaleTypeV equal to 2 the lines are joined through chladjsysid instead of sysno,
			// with or without the GlobalBOSlno flag.
			if (GlobalClassQbills.GlobalBOSlno == "Y" && this.SaleTypeV == 2)
			{
				// All four queries return the same columns. qty and free pass through dbo.q2l with
				// the unit id and 3, invamt is turned into 0 when it is null, and the dates use
				// SQL Server style 103 (dd/mm/yyyy), except chldt, which uses style 101
				// (mm/dd/yyyy).
				text = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
			}
			else if (this.SaleTypeV == 2)
			{
				text = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
			}
			else if (GlobalClassQbills.GlobalBOSlno == "Y")
			{
				text = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
			}
			else
			{
				text = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
			}
			// Fill adds rows to a table that already holds data, so the previous bill's rows are
			// cleared first to keep them out of this PDF.
			this.QblDs.Tables["SaleBill"].Rows.Clear();
			DataTable dataTable = new DataTable();
			System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(text, GlobalClassSqlSev.Sqlcon);
			GlobalClass.GlobalQry = text;
			sqlDataAdapter.Fill(this.QblDs.Tables["SaleBill"]);
			// The query does not select prevbal, so that column must already be in the SaleBill
			// table's schema; every row gets the same PartyPrevBal value.
			if (GlobalClass.PreviousBalanceShow)
			{
				foreach (DataRow row in this.QblDs.Tables["SaleBill"].Rows)
				{
					row["prevbal"] = PartyPrevBal;
				}
			}
			dataView = new DataView(this.QblDs.Tables["SaleBill"]);
			// Only one sort is applied, taken from the first flag set to "Y" in this order: slno,
			// product name, manufacturer, rack. When no flag is set, the rows keep the order the
			// query returned.
			if (GlobalClassQbills.GlobalBOSlno == "Y")
			{
				dataView.Sort = "slno";
			}
			else if (GlobalClassQbills.GlobalBOProduct == "Y")
			{
				dataView.Sort = "prdname";
			}
			else if (GlobalClassQbills.GlobalBOCompany == "Y")
			{
				dataView.Sort = "mfgname";
			}
			else if (GlobalClassQbills.GlobalBORack == "Y")
			{
				dataView.Sort = "srack";
			}
			// The report file is named from PosBillFormatName plus ".rpt", and its output always
			// goes to Bill.pdf at the path ActualPathForCsvFile gives.
			GlobalClass.CrptFileToPdf(dataView, GlobalClass.PosBillFormatName + ".rpt", GlobalClass.ActualPathForCsvFile("Bill.pdf"));
			// The "91" prefix makes a 10-digit mobile number 12 characters long, which is the only
			// length that opens the link. An 11-digit number gives 13 characters and is skipped
			// without any message.
			string text2 = "91" + mobileG;
			if (text2.Length == 12)
			{
				string fileName = "https://web.whatsapp.com/send/?phone=" + text2 + "&text=" + WhatsAppMsgGlobal;
				// On .NET Framework, Process.Start with a URL string goes through the shell, so
				// the link opens in the default browser.
				Process.Start(fileName);
			}
			// The PDF export and the WhatsApp link have already happened before this point. The
			// check below only decides whether the form is cleared afterwards.
			if (!this.btnAdd.Visible)
			{
				this.lblInvDiry.Text = "";
				if (this.cmbcrd.SelectedItem.ToString() == "Credit")
				{
					// For a credit sale with a blank party name, the method returns before Clear,
					// so the entered bill stays on screen with the focus on the party name box.
					if (this.txtPartyName.Text == "")
					{
						MessageBox.Show("Party Name Should Not Be Blank", "Message");
						this.txtPartyName.Focus();
						return;
					}
				}
				// The form is cleared only when btnAdd is hidden and, for a credit sale, a party
				// name is present.
				Clear(true);
			}
		}
		private void txtDscAmt_ValueChanged(object sender, EventArgs e)
		{
		}
	}
}
