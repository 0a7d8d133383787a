/*
 * Runs keyboard navigation between the product pick grid, the batch grid and the purchase grid on
 * the purchase return form, and saves the entry. Pressing Enter on a product row loads stock data
 * into the current purchase row and tags that row with a type code and colour from
 * GlobalStypeString; otherwise focus moves to the note area. Saving checks the party name and bill
 * number, calls SaveData or SaveUpdateData depending on flg, deletes the branch and year backup
 * text file, then clears the form. SaveUpdateData runs the invoice checks, writes backup and
 * restore files, reads the header fields, then updates detail and tax rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
	public partial class PurReturn
	{
		private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// A product is taken only if the grid has rows and the current row has a sysprd
				// value, and, when the search box holds text, only if that row is actually
				// selected.
				if (this.DGV_Prd.Rows.Count > 0 && this.DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((this.DGV_Prd.CurrentRow.Selected && this.txt_prdName.Text != "") || this.txt_prdName.Text == ""))
				{
					GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
					PurRtnRow();
				}
				else
				{
					// With no product taken, the product details close and the note and tax panels
					// open for entry.
					this.PanelNoteLeft.Visible = true;
					this.panel_InTaxGrid.Visible = true;
					this.panelDetails.Visible = false;
					this.DGV_Detail.Visible = false;
					this.txtNote.Focus();
				}
			}
		}
		/// <summary>
		/// Maps GlobalStypeString to a ColSType code and a row colour: "Purchase Return" gives "4"
		/// and pink, "Purchase" gives "6" and white, "Replacement" gives "9" and light green. Any
		/// other value leaves the row unchanged.
		/// </summary>
		private void PurRtnRow()
		{
			if ((this.DGV_Purchase.Rows.Count > 0))
			{
				if (this.GlobalStypeString == "Purchase Return")
				{
					this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
					this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
				}
				else if (this.GlobalStypeString == "Purchase")
				{
					this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
					this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
				}
				else if (this.GlobalStypeString == "Replacement")
				{
					this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
					this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
				}
			}
		}

		private void DGV_Prd_Leave(object sender, EventArgs e)
		{
			// The first cell of the current product row is stored in sysprd1 only when flag is 2,
			// and flag is reset so this happens once each time flag is set.
			if (flag == 2)
			{
				sysprd1 = Convert.ToInt32(this.DGV_Prd.CurrentRow.Cells[0].Value);
				flag = 0;
			}
		}

		private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				try
				{
					if (this.DGV_Prd.CurrentRow.Selected == true)
					{
						this.DGV_Purchase.Enabled = true;
						this.PanelPrd.Visible = false;
						this.DGV_Prd.Visible = false;
						this.panelGrd.Enabled = true;
						this.panelNote.Enabled = true;
						this.panelBtn.Enabled = true;
						// The cursor goes to the last purchase row, on ColumnType if that column
						// is visible, else on ColumnQnty, and CIndex records that column's index.
						if (this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
						{
							this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
							this.CIndex = this.DGV_Purchase.Columns["ColumnType"].Index;
						}
						else
						{
							this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
							this.CIndex = this.DGV_Purchase.Columns["ColumnQnty"].Index;
						}
						this.DGV_Purchase.Focus();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void BtnSaveNew_Click(object sender, EventArgs e)
		{
			if (this.txtPartyName.Text == "")
			{
				System.Windows.Forms.MessageBox.Show("Party Name Should Not Be Blank", "Message");
				this.txtPartyName.Focus();
			}
			else if (this.txtBillNo.Text == "")
			{
				System.Windows.Forms.MessageBox.Show("Bill No Should Not Be Blank", "Message");
				this.txtBillNo.Focus();
			}
			else
			{
				this.FlgDis = 0;
				// flg 1 saves a new entry and flg 0 updates sysnoGlobal; with any other value
				// nothing is saved, but the backup file is still deleted and the form cleared.
				if (flg == 1)
				{
					SaveData();
				}
				if (flg == 0)
				{
					SaveUpdateData(sysnoGlobal);
				}
				FileInfo myFile = new FileInfo(GlobalClass.ActualPathForBackUpFile("PurRet" + GlobalClass.GlobalBrID.ToString() + GlobalClass.GlobalAcYear.ToString() + ".txt"));
				// The backup name joins branch and year with no separator, so branch 3 and year 5
				// give "PurRet35.txt".
				File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet" + GlobalClass.GlobalBrID.ToString() + GlobalClass.GlobalAcYear.ToString() + ".txt"));
				Clear();
			}
		}
		private void SaveUpdateData(int sysprd)
		{
			// Both checks run on dtPurchase before it is written to the backup file.
			CheckInvMast(dtPurchase);
			CheckInvTran(dtPurchase);

			GlobalClass.DtToBachUpTxtFile(dtPurchase, "Pur" + GlobalClass.GlobalBrID.ToString() + GlobalClass.GlobalAcYear.ToString() + ".txt");
			string FileName = "Pur" + GlobalClass.GlobalBrID.ToString() + GlobalClass.GlobalAcYear.ToString() + ".txt";
			string RestoreFile = "PurRestoreData" + ".txt";
			GlobalClass.CreatePurRestoreData(FileName, RestoreFile);



			string invno = this.txtBillNo.Text.Trim();
			// Dates are built as month/day/year without zero padding, so 5 March gives "3/5/"
			// followed by the year.
			string invform = this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Year;
			string recformdt = this.txtReceDt.Value.Month + "/" + this.txtReceDt.Value.Day + "/" + this.txtReceDt.Value.Year;
			string invCorem = this.Dt_InputC.Value.Month + "/" + this.Dt_InputC.Value.Day + "/" + this.Dt_InputC.Value.Year;
			// Combo indices are shifted by one, so the first item is stored as 1.
			int salential = this.cmbSaletype.SelectedIndex + 1;
			int cashcredit = this.cmbcrd.SelectedIndex + 1;
			string godwnid = "0";
			string partyName = this.txtPartyName.Text.ToString();
			decimal invamt = Convert.ToDecimal(this.txttot.Value);
			int breqid = GlobalClass.GlobalBrID;
			int Acyear = GlobalClass.GlobalAcYear;
			double disc = Convert.ToDouble(this.txtDiscp.Value);
			string note = this.txtNote.Text.Trim();
			// This local FlgDis takes Fn_sysid and hides the field of the same name inside this
			// method.
			int FlgDis = Fn_sysid;
			string address = mobile;
			string[] Add;
			string Add1;
			string Add2;
			// "A/B/C" gives Add1 "A" and Add2 "B"; parts after the second are dropped, and with no
			// slash Add2 is empty.
			Add = this.txtAddress.Text.Split('/');
			Add1 = Add[0];
			Add2 = Add.Length > 1 ? Add[1] : "";
			string[] Town;
			string town;
			Town = this.txtTownCity.Text.Split('/');
			town = Town[0];
			string[] TIN;
			string TinNo;
			string Pan;
			// "T/P/L" gives TinNo "T" and Pan "L"; Pan is empty unless there are at least three
			// parts.
			TIN = this.txtTinPanLi.Text.Split('/');
			TinNo = TIN[0];
			Pan = TIN.Length > 2 ? TIN[2] : "";
			string tranId = "0";
			// tranId stays "0" when no transport account is selected.
			if (this.cmbTransAc.SelectedValue != null)
			{
				tranId = this.cmbTransAc.SelectedValue.ToString();
			}
			string wayBillNo = this.txtWayBilNo.Text.Trim();
			string lrno = this.txtLrNo.Text.Trim();
			string tranName = this.txtTrnsName.Text.Trim();
			int noOfCase = this.txtNoCase.Value;
			double transAmt = this.txtTransAmt.Value;
			string drvName = this.txtTypeOfGoods.Text.Trim();

			string lrmform = this.txtLrDt.Value.Month + "/" + this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Year;

			int copform = GCrNoteId;
			int cnform = GDrNoteId;
			string str0 = "";
			string mastid = this.txtSys.Text.Trim();

			str0 = "sys='" + mastid + "',vctype='" + this.VcType + "',invno='" + invno + "',invform='" + salential + "',cacr='" + cashcredit + "',fn_sysid='" + FlgDis + "',name='" + partyName + "',addr1='" + Add1 + "',addr2='" + Add2 + "',town='" + town + "',mobile='" + address + "',tin='" + TinNo + "',licno='" + Pan + "',invamt='" + invamt + "',crid='" + copform + "',crnote='" + note + "',cramt='" + this.txtCrAmt.Value + "',drid='" + cnform + "',dramt='" + this.txtDrAmt.Value + "',acyear='" + Acyear + "',discper='" + disc + "',GodwnId='" + godwnid + "',nocase='" + noOfCase + "',lrno='" + lrno + "',waybilno='" + wayBillNo + "',tranid='" + tranId + "',tranname='" + tranName + "',transamt='" + transAmt + "',drvname='" + drvName + "'";

			// Turning off the new-row placeholder makes Rows.Count count only real rows before the
			// detail update.
			DGV_Purchase.AllowUserToAddRows = false;
			if (DGV_Purchase.Rows.Count > 0)
			{
				
				UpdtD(sysnoGlobal, invCorem, invform);
			}
			// Tax rows are written only when the tax grid has rows, keyed by the branch id.
			if (DGV_InvTax.Rows.Count > 0)
			{
				instInvTax(breqid);
			}
		}
	}


}
