/*
 * Saves an edited sale invoice header back to ordermast, renumbers its order lines, and writes the
 * per-tax summary rows shown in DGV_InvTax into invTaxInfo. It also lets the user pick a party
 * from the party grid or create and update a party through NewParty. Party state lives in shared
 * fields: Fn_sysid holds the chosen party's id, mobile holds its phone number, and FlgParty
 * decides between insert and update. ClearParty sets FlgParty to 1 so the next SaveParty inserts,
 * and a successful SaveParty sets it back to 0. In instInvTax, flg and OrdIdGlobal choose whether
 * tax rows are written at once or packed into str1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
	public partial class UtilityInv : Form
	{
		/// <summary>
		/// Recalculates totals, then overwrites the ordermast row whose ordid is OrdIdGlobal with
		/// the header values from the form. A credit sale with no party id stops at a message and
		/// writes nothing.
		/// </summary>
		private void SaveUpdateData(string Sysno)
		{
			string Query = "";
			// Runs before any total box is read below, so whatever it recalculates is in place
			// when subtotal, order amount and total tax are taken.
			TaxCalcTot();
			string _SPartyName = txtPartyName.Text;
			string _PatName = txtPatient.Text;
			mobile = txtMobno.Text.ToString();
			string _PTwnCty = txtPatientTown.Text;
			string _BillNo = txtBillNo.Text.ToString();
			string _Naration = txtRemark.Text.ToString();
			string InvDt;
			InvDt = GlobalClass.YYYY_MM_DD(txtInvDt);
			string CurDt;
			CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
			string _InvDt = InvDt;
			double Discper = txtdsc.Value;
			int Invform = 1;
			string _PAddr1 = txtAddrr1.Text;
			string _PAddr2 = txtAddrr2.Text;
			string rem = txtRemark.Text.Trim();
			// The combo's zero-based index becomes the one-based ltincl code. With an empty combo,
			// the previous ltinclGobal value is kept.
			if (cmbsale.Items.Count > 0)
			{
				ltinclGobal = cmbsale.SelectedIndex + 1;
			}
			InvType = this.InvType;
			// The first cmbcrd entry maps to cacr 1 and the second to 2. For example,
			// SelectedIndex 1 gives cacr 2, which later forces the party id to 0.
			cacr = cmbcrd.SelectedIndex + 1;
			int fsysid = Convert.ToInt32(Fn_sysid);
			// The non-short-circuit & evaluates both sides. The invoice is blocked only in credit
			// mode (cacr 1) when no party id is set. The name box is cleared for re-entry and
			// Clear is not called.
			if (cacr == 1 & fsysid == 0)
			{
				MessageBox.Show("Select credit party name", "Message");
				txtPartyName.Clear();
				txtPartyName.Focus();
			}
			else
			{
				decimal subTotal = Convert.ToDecimal(txtsubtotal.Value);
				string doctorName = txtDoctorName.Text.Trim();
				// A blank transport box counts as 0. Text that is not numeric makes
				// Convert.ToDecimal throw, and nothing is written.
				decimal transAmt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
				decimal orderAmt = Convert.ToDecimal(txttot.Value);
				if (cmbcrd.SelectedItem.ToString() == "Cash" | cmbcrd.SelectedItem.ToString() == "Card")
				{
					_PatName = txtPatient.Text.ToString();
					_PTwnCty = txtPatientTown.Text.ToString();
				}
				else
				{
					_SPartyName = txtPartyName.Text.ToString();
				}
				_PTwnCty = txtPatientTown.Text.ToString();
				int Acyear = GlobalClass.GlobalAcYear;
				string no = "";
				string rb = "";
				string on = "";
				int ro = 0;
				int rp = 0;
				double rq = 0.0;
				// Re-reads the stored party, limited to the current year, branch, account type 7
				// and groups 14 or 18, to check it against the name typed on the form.
				if (Convert.ToInt32(Fn_sysid) != 0)
				{
					FMastersale = new DataTable();
					SqlCommand cmd3 = new SqlCommand();
					cmd3.Connection = GlobalClassSqlSev.Sqlcon;
					cmd3.CommandText = "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2'," +
					"fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile'," +
					"fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear" +
					" and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7" +
					" and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = @fn_sysid";
					cmd3.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
					cmd3.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
					cmd3.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
					SqlDataAdapter _with1 = new SqlDataAdapter(cmd3);
					_with1.Fill(FMastersale);
					// If the typed party name no longer matches the stored name for Fn_sysid, the
					// invoice is detached from that party (id 0, empty town) instead of being
					// saved against the wrong account. With no row found, Fn_sysid and PartyTown
					// stay as they are, as on a new invoice's save.
					if (FMastersale.Rows.Count > 0 && Convert.ToString(_SPartyName) != Convert.ToString(FMastersale.Rows[0]["Name"]))
					{
						Fn_sysid = 0;
						PartyTown = "";
					}
					else if (FMastersale.Rows.Count > 0)
					{
						Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"]);
						PartyTown = Convert.ToString(FMastersale.Rows[0]["Town"]);
						// The three licence fields are joined with ", " into licno. For example,
						// "L1", "L2" and a blank third field give "L1, L2, ".
						on = FMastersale.Rows[0]["lic1"].ToString() + ", " + FMastersale.Rows[0]["lic2"].ToString() + ", " + FMastersale.Rows[0]["lic3"].ToString();
					}
				}
				// Cash mode (cacr 2) drops any party link, even one confirmed above, so the row is
				// saved with fn_sysid 0.
				if (cacr == 2)
				{
					Fn_sysid = 0;
					fsysid = Convert.ToInt32(Fn_sysid);
				}
				rb = txtRefNo.Text.Trim();
				ro = GCrNoteId;
				rp = GDrNoteId;
				rq = txtTotalTax.Value;
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = GlobalClassSqlSev.Sqlcon;
				// usrdt comes from the server's getdate(), not from a form date. All other columns
				// are passed as parameters.
				Query = "update ordermast  set ordno=@ordno,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,orddt=@orddt,invform=@invform,ltincl=@ltincl,cacr=@cacr,ordamt=@ordamt,Usrid=@usrid,vctype=@vctype,tranname=@tranname,rem=@rem,name=@name,town=@town,invtype=@invtype,discper=@discper,acyear=@acyear,brnid=@brnid,transamt=@transamt,usrdt=getdate(),fn_sysid=@fn_sysid,slm_id=@slm_id where ordid=@ordid";
				if (Query != "")
				{
					cmd.CommandText = Query;
					cmd.Parameters.AddWithValue("@ordno", _BillNo);
					cmd.Parameters.AddWithValue("@addr1", _PAddr1);
					cmd.Parameters.AddWithValue("@addr2", _PAddr2);
					cmd.Parameters.AddWithValue("@mobile", mobile);
					cmd.Parameters.AddWithValue("@tin", no);
					cmd.Parameters.AddWithValue("@licno", on);
					cmd.Parameters.AddWithValue("@orddt", _InvDt);
					cmd.Parameters.AddWithValue("@invform", Invform);
					cmd.Parameters.AddWithValue("@ltincl", ltinclGobal);
					cmd.Parameters.AddWithValue("@cacr", cacr);
					cmd.Parameters.AddWithValue("@ordamt", orderAmt);
					cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
					cmd.Parameters.AddWithValue("@vctype", OrderTypeV);
					cmd.Parameters.AddWithValue("@tranname", doctorName);
					cmd.Parameters.AddWithValue("@rem", rem);
					// @name always receives the patient name. The party is recorded only through
					// fn_sysid and licno.
					cmd.Parameters.AddWithValue("@name", _PatName);
					cmd.Parameters.AddWithValue("@town", _PTwnCty);
					cmd.Parameters.AddWithValue("@invtype", InvType);
					cmd.Parameters.AddWithValue("@discper", Discper);
					cmd.Parameters.AddWithValue("@acyear", Acyear);
					cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
					cmd.Parameters.AddWithValue("@transamt", transAmt);
					cmd.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
					cmd.Parameters.AddWithValue("@slm_id", slmidGlobal);
					// Only the row matching OrdIdGlobal changes. If no row matches,
					// ExecuteNonQuery affects zero rows and no error is raised here.
					cmd.Parameters.AddWithValue("@ordid", OrdIdGlobal);
					cmd.ExecuteNonQuery();
				}
				// When PrintSave is true, the form keeps its entries. Otherwise Clear(true) resets
				// it after the update.
				if (!PrintSave)
				{
					Clear(true);
				}
			}
		}

		/// <summary>
		/// Numbers the lines of one invoice 1, 2, 3… in ascending LocRec order. For example, LocRec
		/// values 40, 12 and 25 get slno "3", "1" and "2". A null locide is sent as an empty
		/// string.
		/// </summary>
		private void GetSlno(string locide)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = GlobalClassSqlSev.Sqlcon;
			string Query = "Select LocRec from invtran where sysno=@sysno order by LocRec";
			var da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
			da.SelectCommand.Parameters.AddWithValue("@sysno", locide ?? "");
			var dt = new DataTable();
			da.Fill(dt);
			for (int i = 0; i <= dt.Rows.Count - 1; i++)
			{
				// LocRec values are read from invtran, but the slno update is written to
				// ordertran.
				cmd.CommandText = "update ordertran set slno=@slno where LocRec=@locrec";
				// The same command object is reused for every row, so its parameters are cleared
				// first. Each execution then carries one @slno and one @locrec.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@slno", (i + 1).ToString());
				cmd.Parameters.AddWithValue("@locrec", dt.Rows[i].ItemArray[dt.Columns.IndexOf("LocRec")]);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Writes one invTaxInfo row per DGV_InvTax row for the given sysno and branch. Nothing
		/// happens when the grid is empty.
		/// </summary>
		private void instInvTax(int Brnid, string Sysno)
		{
			int rCnt;
			rCnt = DGV_InvTax.Rows.Count;
			if (DGV_InvTax.Rows.Count > 0)
			{
				int j = 0;
				// When flg is 0 and an order id is set, the stored tax rows are left in place and
				// the grid rows are packed into str1 below. In every other case, the invoice's
				// rows for this branch are deleted first, so the inserts replace them rather than
				// add to them.
				if (flg == 0 && OrdIdGlobal != "0")
				{
				}
				else
				{
					SqlCommand cmd = new SqlCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
					cmd.Connection = GlobalClassSqlSev.Sqlcon;
					cmd.Parameters.AddWithValue("@sysno", Sysno ?? "");
					cmd.Parameters.AddWithValue("@brnid", Brnid);
					cmd.ExecuteNonQuery();
				}
				for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
				{
					int taxid = 0;
					decimal taxamt;
					decimal mrpamt;
					decimal prdvalue;
					decimal crnote;
					decimal drnote;
					prdvalue = 0;
					taxamt = 0;
					mrpamt = 0;
					crnote = 0;
					drnote = 0;
					// A null cell leaves its field at 0, so a partly filled row still produces a
					// record.
					if ( DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value!=null)
					prdvalue = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
					if ( DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value!=null)
					taxamt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
					if ( DGV_InvTax.Rows[i].Cells["ColMRP1"].Value!=null)
					mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
					if ( DGV_InvTax.Rows[i].Cells["CTaxid"].Value!=null)
					taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
					if ( DGV_InvTax.Rows[i].Cells["ColCrNote"].Value!=null)
					crnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
					if ( DGV_InvTax.Rows[i].Cells["ColDrNote"].Value!=null)
					drnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
					// The flg 1 branch and the final else insert the same eight columns with the
					// same values.
					if (flg == 1)
					{
						SqlCommand cmd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
						cmd.Connection = GlobalClassSqlSev.Sqlcon;
						cmd.Parameters.AddWithValue("@sysno", Sysno ?? "");
						cmd.Parameters.AddWithValue("@taxid", taxid);
						cmd.Parameters.AddWithValue("@prdvalue", prdvalue);
						cmd.Parameters.AddWithValue("@taxamt", taxamt);
						cmd.Parameters.AddWithValue("@mrpamt", mrpamt);
						cmd.Parameters.AddWithValue("@drnote", drnote);
						cmd.Parameters.AddWithValue("@crnote", crnote);
						cmd.Parameters.AddWithValue("@brnid", Brnid);
						cmd.ExecuteNonQuery();
					}
					else if (flg == 0 && OrdIdGlobal != "0")
					{
						string colum = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
						// Each value is quoted. For example, taxid 3, product value 100 and tax 12
						// start the list as '3','100','12'.
						string values = "'" + taxid + "','" + prdvalue + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + Brnid + "'";
						// Packs one row as "columns~values~0~taxid~0~0". j counts only rows taken
						// in this branch, so entries fill str1 from index 0 with no gaps.
						str1[j] = colum + "~" + values + "~0~" + taxid + "~0~0";
						j++;
					}
					else
					{
						SqlCommand cmd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
						cmd.Connection = GlobalClassSqlSev.Sqlcon;
						cmd.Parameters.AddWithValue("@sysno", Sysno ?? "");
						cmd.Parameters.AddWithValue("@taxid", taxid);
						cmd.Parameters.AddWithValue("@prdvalue", prdvalue);
						cmd.Parameters.AddWithValue("@taxamt", taxamt);
						cmd.Parameters.AddWithValue("@mrpamt", mrpamt);
						cmd.Parameters.AddWithValue("@drnote", drnote);
						cmd.Parameters.AddWithValue("@crnote", crnote);
						cmd.Parameters.AddWithValue("@brnid", Brnid);
						cmd.ExecuteScalar();
					}
				}
			}
		}

		/// <summary>
		/// Removes every invtaxinfo row for the given sysno. Unlike instInvTax, this delete has no
		/// branch filter.
		/// </summary>
		private void InvTaxInfoData(string CurrentSysNo)
		{
			SqlCommand cmd6 = new SqlCommand("delete from invtaxinfo  where  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
			cmd6.Parameters.AddWithValue("@sysno", CurrentSysNo ?? "");
			cmd6.ExecuteScalar();
			SqlTransaction transaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
			SqlParameter _parmInputAmount = new SqlParameter();
			_parmInputAmount = cmd6.CreateParameter();
			_parmInputAmount = cmd6.CreateParameter();
			cmd6.Parameters.Add(_parmInputAmount);
			transaction.Commit();
		}

		private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
		{
			for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
			{
				int taxid = 0;
				double prdvalue = 0;
				double taxamt = 0;
				double mrpamt = 0;
				double drnote = 0;
				double crnote = 0;
				if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
					taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString());
				if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
					prdvalue = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value.ToString());
				if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
					taxamt = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString());
				if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
					mrpamt = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value.ToString());
				if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
					drnote = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString());
				string Query = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)values('" + sysno + "','" + taxid + "','" + prdvalue + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + GlobalClass.GlobalBrID.ToString() + "')";
			}
		}

		#region "---Custer Code----"

		/// <summary>
		/// Pressing Enter on a selected party row hides both party panels, fills the party id, name
		/// and (from the cache) mobile, and moves focus to the patient box through
		/// GlobalClass.navi.
		/// </summary>
		private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				// Any exception is swallowed. If the cached lookup finds no row, TDV[0] throws
				// after the panels are already hidden and before focus moves.
				try
				{
					if (DgvParty.CurrentRow.Selected == true)
					{
						int I = DgvParty.CurrentRow.Index;
						PanelPart.Visible = false;
						PanelParty.Visible = false;
						// With a name already typed, the party comes from the cached FMastersale
						// list by the highlighted row's id; otherwise it comes from the highlighted
						// grid row.
						if (txtPartyName.Text != "")
						{
							// The filter compares fn_sysid to the quoted id, for example "fn_sysid
							// = '57'", against the cached FMastersale table.
							var TDV = GlobalDataTable.FMastersale.Select("fn_sysid = '" + DgvParty.Rows[I].Cells["fn_sysid"].Value + "'");
							Fn_sysid = Convert.ToInt32(TDV[0]["fn_sysid"]);
							txtPartyName.Text = Convert.ToString(TDV[0]["Name"]);
							mobile = Convert.ToString(TDV[0]["Mobile"]);
						}
						else
						{
							Fn_sysid = Convert.ToInt32(DgvParty.Rows[I].Cells["fn_sysid"].Value);
							txtPartyName.Text = Convert.ToString(DgvParty.Rows[I].Cells["Name"].Value);
						}
						txtPartyName.SelectionStart = 0;
						txtPartyName.SelectionLength = GlobStr.Length;
						SelRowIndex = 0;
						GlobalClass.navi(e, txtPatient);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Selects the double-clicked row by e.RowIndex, not by the current row. A header
		/// double-click gives row -1, which throws into the empty catch.
		/// </summary>
		private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (DgvParty.CurrentRow.Selected == true)
				{
					int I = e.RowIndex;
					// The name box first receives the id text, so the non-empty test below follows
					// the id cell. The cached lookup then replaces it with the real name and
					// mobile.
					txtPartyName.Text = Convert.ToString(DgvParty.Rows[I].Cells["fn_sysid"].Value);
					if (DgvParty.Rows[I].Cells["fn_sysid"].Value.ToString() != "")
					{
						Fn_sysid = Convert.ToInt32(DgvParty.Rows[I].Cells["fn_sysid"].Value);
					}
					PanelPart.Visible = false;
					PanelParty.Visible = false;
					if (txtPartyName.Text != "")
					{
						var TDV = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
						Fn_sysid = Convert.ToInt32(TDV[0]["fn_sysid"]);
						txtPartyName.Text = Convert.ToString(TDV[0]["Name"]);
						mobile = Convert.ToString(TDV[0]["Mobile"]);
					}
					else
					{
						Fn_sysid = Convert.ToInt32(DgvParty.Rows[I].Cells["fn_sysid"].Value);
						txtPartyName.Text = Convert.ToString(DgvParty.Rows[I].Cells["Name"].Value);
					}
					txtPartyName.SelectionStart = 0;
					txtPartyName.SelectionLength = GlobStr.Length;
					SelRowIndex = 0;
				}
			}
			catch
			{
			}
			// Runs whether or not the selection succeeded, so the search text is reset and focus
			// goes to the bill number in every case.
			gbstr = "";
			txtBillNo.Focus();
		}

		/// <summary>
		/// Blanks the party entry fields and sets Fn_sysid to 0. FlgParty 1 makes the next
		/// SaveParty insert a new party instead of updating one.
		/// </summary>
		private void ClearParty()
		{
			txtAddrr1.Text = "";
			txtPartyName.Text = "";
			txtAddrr2.Text = "";
			txtOtherLic.Text = "";
			txtSuplName.Text = "";
			txtSrin.Text = "";
			txtTin.Text = "";
			txtTwnCty.Text = "";
			txtPhNo.Text = "";
			dblDisc.Value = 0;
			Fn_sysid = 0;
			FlgParty = 1;
			txtSuplName.Focus();
		}

		/// <summary>
		/// Builds SQL fragments from the party form and passes them to NewParty. It then reloads
		/// the resulting party by id, puts it on the invoice, and sets FlgParty to 0 so a later
		/// save updates it.
		/// </summary>
		private void SaveParty(int index)
		{
			var partyName = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
			if (Convert.ToString(partyName) == "")
			{
				MessageBox.Show("Suplier Name Should Not Be Blank", "Message");
				txtSuplName.Focus();
				return;
			}
			string pAddr1 = txtAddrr1.Text.Trim();
			string pAddr2 = txtAddrr2.Text.Trim();
			string OtherLic = txtOtherLic.Text.Trim();
			string tin = txtTin.Text.Trim();
			string srin = txtSrin.Text.Trim();
			string pTwnCty = txtTwnCty.Text.Trim();
			string phNo = txtPhNo.Text.Trim();
			double dblDiscper;
			dblDiscper = dblDisc.Value;
			string _vale = "";
			// Month and day are not zero-padded. For example, month 3 and day 5 give "3/5/"
			// followed by the year.
			var dabydate = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
			string appendC = "";
			string Append = "";
			string qAddr1 = SqlText(pAddr1);
			string qAddr2 = SqlText(pAddr2);
			string qOtherLic = SqlText(OtherLic);
			string qTin = SqlText(tin);
			string qSrin = SqlText(srin);
			string qTwnCty = SqlText(pTwnCty);
			string qPhNo = SqlText(phNo);
			// Insert mode builds an ordered values list plus extra year, active and show columns.
			// Update mode builds a set clause with show='1'. Any other FlgParty value passes empty
			// strings to NewParty.
			if (FlgParty == 1)
			{
				_vale = "'" + partyName + "','" + qAddr1 + "','" + qAddr2 + "','" + qTwnCty + "','" + qTin + "','" + qSrin + "','" + qOtherLic + "','" + qPhNo + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
				Append = "acyear,active,show";
				appendC = "'" + GlobalClass.GlobalAcYear + "','1','1'";
			}
			else if (FlgParty == 0)
			{
				_vale = "fname='" + partyName + "',add1='" + qAddr1 + "',add2='" + qAddr2 + "',town='" + qTwnCty + "',tin='" + qTin + "',srin='" + qSrin + "',lic1='" + qOtherLic + "',telno='" + qPhNo + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
				Append = "Fields";
				appendC = "show='1'";
			}
			string str1 = NewParty(_vale, Append, appendC, partyName, Fn_sysid, dabydate, pTwnCty, FlgParty);
			// For a duplicate name, the existing party's id is taken from GlobalClass.GId, which
			// is then cleared. A server error returns before the reload. Any other result is
			// parsed as the new id, and text that is not numeric would throw.
			if (Convert.ToString(str1) == "Party Name Already Exists")
			{
				txtSuplName.Focus();
				Fn_sysid = Convert.ToInt32(GlobalClass.GId);
				GlobalClass.GId = "";
			}
			else if (Convert.ToString(str1) == "Remote Sever Error.")
			{
				return;
			}
			else
			{
				Fn_sysid = Convert.ToInt32(str1);
			}
			DataTable dtpar;
			dtpar = new DataTable();
			SqlDataAdapter sqlsrd = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid " + "and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid=@fn_sysid ", GlobalClassSqlSev.Sqlcon);
			sqlsrd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
			sqlsrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlsrd.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
			sqlsrd.Fill(dtpar);
			// When no row comes back, the form is left as it is and FlgParty keeps its value, so
			// the next save uses the same mode.
			if (dtpar.Rows.Count > 0)
			{
				Fn_sysid = Convert.ToInt32(dtpar.Rows[0]["fn_sysid"].ToString());
				txtPartyName.Text = dtpar.Rows[0]["Name"].ToString();
				mobile = dtpar.Rows[0]["Mobile"].ToString();
				txtPartyName.SelectionStart = 0;
				txtPartyName.SelectionLength = GlobStr.Length;
				SelRowIndex = 0;
				txtBillNo.Focus();
				FlgParty = 0;
			}
		}

		/// <summary>
		/// Doubles single quotes so the text can sit inside a quoted SQL literal. For example, St.
		/// John's becomes St. John''s. Null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return (value ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Copies the current product row's name, id, rack, maker, tax group, remark and stock into
		/// the entry controls. Because each cell uses .Value.ToString(), a null cell throws here,
		/// and nothing catches it.
		/// </summary>
		private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			txtProduct.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["prdname"].Value.ToString());
			SysprdL = Convert.ToString(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
			lblRack.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["SRack"].Value.ToString());
			lblMfg.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString());
			lblTaxP.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString());
			txtPrdRemrk.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString());
			lblStock.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["clstk"].Value.ToString());
			panelTaxPB.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString());
			PanelStockB.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["clstk"].Value.ToString());
			// Records the search text that led to this product.
			prevPrd = gbstr;
			txtProduct.Focus();
			GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
		}

		/// <summary>
		/// Sets the product, then lets dataclick act on it. Only if adding notes is allowed and
		/// both the product and batch grids are hidden afterwards does the remarks panel open,
		/// docked right at 400 by 291.
		/// </summary>
		private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			txtProduct.Text = Convert.ToString(DgvPrd.CurrentRow.Cells["prdname"].Value.ToString());
			SysprdL = Convert.ToString(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
			GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
			dataclick();
			if (GlobalClass.AllowSaleAddNote == true)
			{
				if (DgvPrd.Visible == false && DgvBatch.Visible == false)
				{
					PanelRemarks.Visible = true;
					PanelRemarks.BringToFront();
					PanelRemarks.Dock = DockStyle.Right;
					PanelRemarks.Size = new Size(400, 291);
					txtRemks.Focus();
					try
					{
						// With flg 0, the remark already stored on the current invoice line is
						// loaded. Otherwise the box starts empty. Any failure, such as no current
						// row or a null cell, also leaves it empty.
						if (flg == 0)
						{
							txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
						}
						else
						{
							txtRemks.Text = "";
						}
					}
					catch
					{
						txtRemks.Text = "";
					}
				}
			}
		}

		#endregion
	}
}
