/*
 * Saves a purchase header built from the form's fields, links the ticked challan detail rows to
 * it, and rebuilds the invoice's tax summary rows. It also drives the keyboard lookups for
 * products and taxes inside the purchase grid. The field sysnoGlobal holds the header id, and zero
 * means no header exists yet. SaveChalToPurch sets it after the insert, and the later updates, the
 * tax rewrite and the redisplay all key on it. GlobalClass.SetRowIndex is a shared cursor for the
 * tax lookup grid: opening the panel resets it, Up and Down move it, and Return reads it. Every
 * command runs on GlobalClassSqlSev.Sqlcon, and none of these methods opens or closes that
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseRtn : Form
	{
		/// <summary>
		/// Inserts a purchase header only when sysnoGlobal is zero, then points each ticked challan
		/// detail row at that header. A second call with an id already set skips the insert and
		/// only relinks rows.
		/// </summary>
		private void SaveChalToPurch()
		{
			string supplierBillNo = txtBillNo.Text.Trim();
			// Dates are joined as month/day/year with no zero padding, so day 5 of month 3 becomes
			// "3/5/" followed by the year, and the result goes into the SQL as a quoted literal.
			string supplierBillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
			string receiveDate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
			string inputDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
			// Stored codes are one-based, so the first combo item is saved as 1, and no selection
			// (index -1) is saved as 0.
			int invoiceForm = this.cmbSaletype.SelectedIndex + 1;
			int cashCredit = this.cmbcrd.SelectedIndex + 1;
			// Stays "0" when the godown combo has no items.
			string godownId = "0";
			if (this.cmbGodwn.Items.Count > 0)
			{
				godownId = this.cmbGodwn.SelectedValue.ToString();
			}
			string partyName = this.txtPartyName.Text.ToString();
			decimal invoiceAmount = Convert.ToDecimal(this.txttot.Value);
			int globalBrID = GlobalClass.GlobalBrID;
			int globalAcYear = GlobalClass.GlobalAcYear;
			double discountPercent = this.txtDiscp.Value;
			string creditNote = this.txtNote.Text.Trim();
			int fn_sysid = this.Fn_sysid;
			string partyMobile = this.mobile;
			string addressLine1 = "";
			string addressLine2 = "";
			// Only text that contains a slash is split, and only its first two parts are used, so
			// "A / B / C" gives "A" and "B". Text with no slash leaves both address lines empty.
			if (this.txtAddress.Text.Contains("/"))
			{
				string[] addressParts = this.txtAddress.Text.Split('/');
				addressLine1 = addressParts[0].Trim();
				addressLine2 = addressParts[1].Trim();
			}
			// Split always returns at least one element, so with no slash the whole text becomes
			// the town or TIN. In the TIN field the third part is the licence and the second part
			// is not used.
			string[] townParts = this.txtTownCity.Text.Split('/');
			string partyTown = townParts[0];
			string[] tinParts = this.txtTinPanLi.Text.Split('/');
			string tinNo = tinParts[0];
			string licenceNo = "";
			if (tinParts.Length > 2)
			{
				licenceNo = tinParts[2];
			}
			string valueParams = "";
			int gCrNoteId = this.GCrNoteId;
			int gDrNoteId = this.GDrNoteId;
			string transportId = "0";
			if (this.cmbTransAc.SelectedValue != null)
			{
				transportId = this.cmbTransAc.SelectedValue.ToString();
			}
			string wayBillNo = this.txtWayBilNo.Text.Trim();
			string lrNo = this.txtLrNo.Text.Trim();
			string transportName = this.txtTrnsName.Text.Trim();
			int caseCount = this.txtNoCase.Value;
			double transportAmount = this.txtTransAmt.Value;
			string typeOfGoods = this.txtTypeOfGoods.Text.Trim();
			string lrDate = this.txtLrDt.Value.Month.ToString() + "/" + this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Year;
			// This runs after transportId has been read, so clearing the combo text here does not
			// change the value that gets saved.
			if (this.cmbTransAc.Items.Count > 0)
			{
				this.cmbTransAc.Enabled = true;
				this.cmbTransAc.Text = "";
			}
			else
			{
				this.cmbTransAc.Enabled = false;
			}
			// The placeholders follow the insert's column list in order, and pydis and site get a
			// literal 0. The columns after drvname (rcvdt, invdt, usrdt, chdt, lrdt, drnote,
			// orderdt) are filled from the concatenated dates, getdate() and an empty drnote.
			valueParams = "@invno,@invform,@cacr,@vctype,@fnsysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname";
			if (this.sysnoGlobal == 0)
			{
				// The new system bill number goes into the sys column and is also shown in txtSys.
				string billNoPur = GlobalClass.GetBillNoPur(this.VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
				this.txtSys.Text = billNoPur;
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
				// The trailing select scope_identity() returns the identity of the row just
				// inserted, and ExecuteScalar reads it as the new header id.
				sqlCommand.CommandText = string.Concat(new string[]
				{
					"insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values('",
					billNoPur,
					"',",
					valueParams,
					",'",
					receiveDate,
					"','",
					supplierBillDate,
					"',getdate(),'",
					supplierBillDate,
					"','",
					lrDate,
					"','','",
					supplierBillDate,
					"');select scope_identity()"
				});
				sqlCommand.Parameters.AddWithValue("@invno", supplierBillNo);
				sqlCommand.Parameters.AddWithValue("@invform", invoiceForm);
				sqlCommand.Parameters.AddWithValue("@cacr", cashCredit);
				sqlCommand.Parameters.AddWithValue("@vctype", this.VcType);
				sqlCommand.Parameters.AddWithValue("@fnsysid", fn_sysid);
				sqlCommand.Parameters.AddWithValue("@name", partyName);
				sqlCommand.Parameters.AddWithValue("@addr1", addressLine1);
				sqlCommand.Parameters.AddWithValue("@addr2", addressLine2);
				sqlCommand.Parameters.AddWithValue("@town", partyTown);
				// SqlClient treats a parameter whose value is null as not supplied, so possibly
				// null values are swapped for an empty string.
				sqlCommand.Parameters.AddWithValue("@mobile", (object)partyMobile ?? "");
				sqlCommand.Parameters.AddWithValue("@tin", tinNo);
				sqlCommand.Parameters.AddWithValue("@licno", licenceNo);
				sqlCommand.Parameters.AddWithValue("@invamt", invoiceAmount);
				sqlCommand.Parameters.AddWithValue("@crid", gCrNoteId);
				sqlCommand.Parameters.AddWithValue("@crnote", creditNote);
				sqlCommand.Parameters.AddWithValue("@cramt", this.txtCrAmt.Value);
				sqlCommand.Parameters.AddWithValue("@drid", gDrNoteId);
				sqlCommand.Parameters.AddWithValue("@dramt", this.txtDrAmt.Value);
				sqlCommand.Parameters.AddWithValue("@acyear", globalAcYear);
				sqlCommand.Parameters.AddWithValue("@discper", discountPercent);
				sqlCommand.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
				sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
				sqlCommand.Parameters.AddWithValue("@godwnid", godownId);
				sqlCommand.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
				sqlCommand.Parameters.AddWithValue("@nocase", caseCount);
				sqlCommand.Parameters.AddWithValue("@lrno", lrNo);
				sqlCommand.Parameters.AddWithValue("@waybilno", wayBillNo);
				sqlCommand.Parameters.AddWithValue("@tranid", transportId);
				sqlCommand.Parameters.AddWithValue("@tranname", transportName);
				sqlCommand.Parameters.AddWithValue("@transamt", transportAmount);
				// The drvname column receives the type-of-goods text.
				sqlCommand.Parameters.AddWithValue("@drvname", typeOfGoods);
				object newHeaderId = sqlCommand.ExecuteScalar();
				// sysnoGlobal1 keeps a string copy of the same id.
				this.sysnoGlobal = Convert.ToInt32(newHeaderId.ToString());
				this.sysnoGlobal1 = this.sysnoGlobal.ToString();
				this.DGV_Purchase.AllowUserToAddRows = false;
			}
			if (this.sysnoGlobal != 0)
			{
				string linkSql = "";
				SqlCommand sqlCommand2 = new SqlCommand();
				// Builds one batch of statements, and each ticked row gets its own parameter named
				// after its row index. If rows 0 and 2 are ticked, the batch uses @sysrec0 and
				// @sysrec2, so names never collide. A cell counts as ticked only when its string
				// form is "1", so a boolean true, which prints as "True", does not match.
				for (int i = 0; i < this.dgvChallanDtls.Rows.Count; i++)
				{
					if (this.dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null && this.dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
					{
						linkSql = string.Concat(new object[]
						{
							linkSql,
							"update invtran set sysno='",
							this.sysnoGlobal,
							"' where sysrec = @sysrec",
							i,
							";"
						});
						sqlCommand2.Parameters.AddWithValue("@sysrec" + i, this.dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString());
					}
				}
				// When nothing is ticked, no command is sent.
				if (linkSql.Trim() != "")
				{
					sqlCommand2.CommandText = linkSql;
					sqlCommand2.Connection = GlobalClassSqlSev.Sqlcon;
					sqlCommand2.ExecuteNonQuery();
				}
			}
			this.panelChallan.Visible = false;
			// The panel is hidden and the invoice is redisplayed from the database by id, so the
			// screen shows what was saved.
			this.DispSinglePurInv(this.sysnoGlobal);
			this.BtnVisible();
		}

		/// <summary>
		/// Never inserts a header and does nothing to the database while sysnoGlobal is zero. Every
		/// grid row gets a statement. Ticked rows take the bill number as chlno and the header id
		/// as chladjsysid. Unticked rows are reset to an empty chlno and chladjsysid '0', so
		/// unticking a row detaches it.
		/// </summary>
		private void PurRtnReplaceInPurch()
		{
			string purchaseBillNo = this.txtBillNo.Text.Trim();
			if (this.sysnoGlobal != 0)
			{
				string challanLinkSql = "";
				SqlCommand sqlCommand = new SqlCommand();
				for (int i = 0; i < this.dgvChallanDtls.Rows.Count; i++)
				{
					if (this.dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null && this.dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
					{
						challanLinkSql = challanLinkSql + "update invtran set chlno=@chlno,chladjsysid='" + this.sysnoGlobal + "' where sysrec = @sysrec" + i + ";";
					}
					else
					{
						challanLinkSql = challanLinkSql + "update invtran set chlno='',chladjsysid='0' where sysrec = @sysrec" + i + ";";
					}
					sqlCommand.Parameters.AddWithValue("@sysrec" + i, this.dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString());
				}
				// This is non-empty whenever the grid has at least one row. The single @chlno
				// parameter is shared by every statement in the batch.
				if (challanLinkSql != "")
				{
					sqlCommand.CommandText = challanLinkSql;
					sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
					sqlCommand.Parameters.AddWithValue("@chlno", purchaseBillNo);
					sqlCommand.ExecuteNonQuery();
				}
			}
			this.panelChallan.Visible = false;
			this.DispSinglePurInv(this.sysnoGlobal);
			this.BtnVisible();
		}

		private void updateVatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.UpdateGst();
		}

		/// <summary>
		/// Replaces the header's invtaxinfo rows with one row per line of DGV_InvTax, using a
		/// single batch that starts with a delete. When the grid is empty nothing is sent, and the
		/// stored rows are left as they were.
		/// </summary>
		private void UpdateGst()
		{
			string taxInfoSql = "";
			if (this.DGV_InvTax.Rows.Count > 0)
			{
				// Deleting first lets the method be rerun for the same header without duplicating
				// tax rows.
				taxInfoSql = "delete from invtaxinfo where sysno='" + this.sysnoGlobal + "';";
				for (int i = 0; i < this.DGV_InvTax.Rows.Count; i++)
				{
					int rowTaxId = 0;
					decimal productValue = 0m;
					decimal taxValue = 0m;
					decimal mrpValue = 0m;
					decimal crNoteValue = 0m;
					decimal drNoteValue = 0m;
					decimal cgstValue = 0m;
					decimal sgstValue = 0m;
					decimal igstValue = 0m;
					decimal cessValue = 0m;
					// Any null cell leaves its value at 0, so a row with blank cells still inserts
					// zeros.
					if (this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
					{
						productValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
					{
						taxValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColMRP"].Value != null)
					{
						mrpValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColMRP"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
					{
						rowTaxId = Convert.ToInt32(this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
					{
						crNoteValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
					{
						drNoteValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null)
					{
						cgstValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null)
					{
						sgstValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null)
					{
						igstValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
					}
					if (this.DGV_InvTax.Rows[i].Cells["ColCess"].Value != null)
					{
						cessValue = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCess"].Value);
					}
					// The column order here lists drnote before crnote, so drNoteValue (ColDrNote) must
					// come before crNoteValue (ColCrNote).
					taxInfoSql = string.Concat(new object[]
					{
						taxInfoSql,
						"insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values('",
						this.sysnoGlobal,
						"','",
						rowTaxId,
						"','",
						productValue,
						"','",
						taxValue,
						"','",
						mrpValue,
						"','",
						drNoteValue,
						"','",
						crNoteValue,
						"','",
						GlobalClass.GlobalBrID,
						"','",
						cgstValue,
						"','",
						sgstValue,
						"','",
						igstValue,
						"','",
						cessValue,
						"');"
					});
				}
				if (taxInfoSql != "")
				{
					SqlCommand sqlCommand = new SqlCommand(taxInfoSql, GlobalClassSqlSev.Sqlcon);
					sqlCommand.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Marks the current purchase row with ColSType "9", colours it, and opens its quantity
		/// cell for editing. ReplValue runs even when the grid is empty.
		/// </summary>
		private void tmenuReplacement_Click(object sender, EventArgs e)
		{
			if (this.DGV_Purchase.Rows.Count > 0)
			{
				this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
				this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
				this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
				this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
				this.DGV_Purchase.BeginEdit(true);
			}
			this.ReplValue();
		}

		/// <summary>
		/// Needs a selected supplier, shown by a nonzero Fn_sysid. It loads that supplier's
		/// replacement data and then ticks every row of dgvChallanInv by setting ColChalCheck to
		/// the integer 1.
		/// </summary>
		private void btnReplmnt_Click(object sender, EventArgs e)
		{
			if (this.Fn_sysid != 0)
			{
				this.ReplMntAdd(this.Fn_sysid);
				for (int i = 0; i < this.dgvChallanInv.Rows.Count; i++)
				{
					this.dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value = 1;
				}
				return;
			}
			MessageBox.Show("Supplier name not selected", "Message");
			this.txtPartyName.Focus();
		}

		/// <summary>
		/// Each double-click flips the product-code search flag. The highlight colour shows the
		/// mode: light green when on, the peach colour when off.
		/// </summary>
		private void txt_prdName_DoubleClick(object sender, EventArgs e)
		{
			if (!GlobalClass.PurchasePrdCodeSearch)
			{
				GlobalClass.PurchasePrdCodeSearch = true;
				this.txt_prdName.FocusHighlightColor = Color.LightGreen;
				return;
			}
			GlobalClass.PurchasePrdCodeSearch = false;
			this.txt_prdName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
		}

		/// <summary>
		/// Entering the box sets the search mode from the scan setting. When scanning is off the
		/// flag is cleared, but the highlight colour is left unchanged.
		/// </summary>
		private void txt_prdName_Enter(object sender, EventArgs e)
		{
			if (GlobalClass.PurPrdCodeScan)
			{
				GlobalClass.PurchasePrdCodeSearch = true;
				this.txt_prdName.FocusHighlightColor = Color.LightGreen;
				return;
			}
			GlobalClass.PurchasePrdCodeSearch = false;
		}

		/// <summary>
		/// Filters the shared tax view by which purchase cell is current: taxtype 1 for
		/// ColumnTaxType and taxtype 2 for ColumnSTax, within the branch, by prefix. Typing GST
		/// gives taxdesc like 'GST%', and apostrophes are doubled so they stay inside the literal.
		/// With any other cell current, the view is left as it was.
		/// </summary>
		private void txtTaxesOnSrch_TextChanged(object sender, EventArgs e)
		{
			if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
			{
				DataView dataView = this.dvTaxesOn;
				dataView.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "' and taxdesc like '" + this.txtTaxesOnSrch.Text.Replace("'", "''") + "%'";
				this.dvTaxesOn.Sort = "taxdesc";
				this.dgvTaxesOn.DataSource = this.dvTaxesOn;
				return;
			}
			if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnSTax"])
			{
				DataView dataView2 = this.dvTaxesOn;
				dataView2.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "' and taxdesc like '" + this.txtTaxesOnSrch.Text.Replace("'", "''") + "%'";
				this.dvTaxesOn.Sort = "taxdesc";
				this.dgvTaxesOn.DataSource = this.dvTaxesOn;
			}
		}

		/// <summary>
		/// Up and Down move the shared row cursor and keep it between 0 and the last row. Return
		/// applies the chosen tax only when ColumnTaxType is current; with ColumnSTax current,
		/// Return does nothing here.
		/// </summary>
		private void txtTaxesOnSrch_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.panelTaxesOn.Visible)
			{
				if (this.dgvTaxesOn.Rows.Count > 0)
				{
					if (e.KeyCode == Keys.Up)
					{
						if (GlobalClass.SetRowIndex != 0)
						{
							GlobalClass.SetRowIndex--;
						}
						else
						{
							GlobalClass.SetRowIndex = 0;
						}
					}
					else if (e.KeyCode == Keys.Down)
					{
						if (GlobalClass.SetRowIndex != this.dgvTaxesOn.Rows.Count - 1)
						{
							GlobalClass.SetRowIndex++;
						}
						else
						{
							GlobalClass.SetRowIndex = this.dgvTaxesOn.Rows.Count - 1;
						}
					}
					// Every key re-selects the row at the cursor. With 3 rows, pressing Down at
					// index 2 leaves it at 2.
					this.dgvTaxesOn.CurrentCell = this.dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpname"];
				}
				if (e.KeyCode == Keys.Return)
				{
					if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
					{
						// The tax id and stock group are taken from the row at the cursor, and the
						// panel is then closed so editing moves on to quantity.
						this.DispPtaxStax(this.dgvTaxesOn.CurrentRow.Cells["stkgrpid"].Value.ToString());
						this.DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = this.dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["taxid"].Value.ToString();
						this.DGV_Purchase.CurrentRow.Cells["Columnstkgrpid"].Value = this.dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpid"].Value.ToString();
						this.panelTaxesOn.Visible = false;
						this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
						this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
						this.DGV_Purchase.BeginEdit(true);
						this.DGV_Purchase.BeginEdit(false);
						this.DGV_Purchase.Focus();
						this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
					}
				}
			}
		}

		private void txtTaxesOnSrch_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The typed character is handed to the shared search helper together with the position
			// of the taxdesc column.
			GlobalClass.keypressSearchTextBox(this.txtTaxesOnSrch, this.dgvTaxesOn, this.dgvTaxesOn.Columns["taxdesc"].Index, e);
		}

		/// <summary>
		/// Return always passes through untouched, and while AllowModify is false every other key
		/// is swallowed. A key typed on a selected product-name cell opens the product panel,
		/// seeded with that key in upper case. A key typed on either tax cell opens the tax panel.
		/// </summary>
		private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				if (!this.AllowModify)
				{
					e.Handled = true;
					return;
				}
				if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
				{
					if (this.DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
					{
						// The purchase grid stays disabled while the product panel covers it.
						this.DGV_Purchase.Enabled = false;
						this.PanelPrd.Visible = true;
						this.DgvBatch.Visible = false;
						this.DGV_Prd.BringToFront();
						this.PanelPrd.Height = this.DGV_Purchase.Height;
						this.PanelPrd.Width = 455;
						this.txt_prdName.Text = e.KeyChar.ToString().ToUpper();
						KeyPressEventArgs keyPressEventArgs = new KeyPressEventArgs(e.KeyChar);
						this.gbstr = "";
						this.BatchFilter = false;
						// The key is forwarded so the product search sees the first character the
						// same way as a key typed into txt_prdName.
						this.txt_prdName_KeyPress(this.txt_prdName, keyPressEventArgs);
						this.DGV_Prd.Dock = DockStyle.Fill;
						this.DGV_Prd.BringToFront();
						this.FetchPRD();
						this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
						GlobalClass.SetRowIndex = 0;
						this.flag = 2;
						return;
					}
				}
				else if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
				{
					this.ShowTaxes();
					this.panelTaxesOn.Visible = true;
					// The cursor is reset so that Up and Down in the tax panel start from the
					// first row.
					GlobalClass.SetRowIndex = 0;
					this.txtTaxesOnSrch.Focus();
					return;
				}
				else if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnSTax"])
				{
					this.ShowTaxes();
					this.panelTaxesOn.Visible = true;
					GlobalClass.SetRowIndex = 0;
					this.txtTaxesOnSrch.Focus();
				}
			}
		}

		/// <summary>
		/// Runs PurBilMrgn for the current invoice's sysno, fills the PurBillMargin table of a new
		/// report dataset, and previews it with purBillMargin.rpt.
		/// </summary>
		private void btnAnalysis_Click(object sender, EventArgs e)
		{
			Datasets.DataSetReport dataSetReport = new Datasets.DataSetReport();
			dataSetReport.Tables["PurBillMargin"].Rows.Clear();
			SqlCommand sqlCommand = new SqlCommand("exec PurBilMrgn @sysno", GlobalClassSqlSev.Sqlcon);
			// A null sysno is sent as DBNull.Value, because a bare null would count as an
			// unsupplied parameter.
			sqlCommand.Parameters.AddWithValue("@sysno", this.DGV_Invoice.CurrentRow.Cells["sysno"].Value ?? DBNull.Value);
			new SqlDataAdapter(sqlCommand).Fill(dataSetReport.Tables["PurBillMargin"]);
			GlobalClass.PrintPreview(dataSetReport.Tables["PurBillMargin"], "purBillMargin.rpt");
		}

		private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// LockCharacter runs before navi, and navi is given txtRemark as the next control.
			GlobalClass.LockCharacter(e);
			GlobalClass.navi(e, this.txtRemark);
		}

		private delegate void MyDelegate();
	}
}
