/*
 * Copies the purchase-return form's header fields into a staging DataTable row, and runs two
 * account lookups for the debit-note and credit-note boxes, which share one grid, DgvDrNote. In
 * each box, typing reloads the party accounts for the current branch and year, excluding the
 * CASHINHAND account. It filters them by the typed prefix kept in gbstr and fills the box with the
 * first match. Arrow and page keys move SelRowIndex through the grid and copy the chosen fn_sysid
 * into GDrNoteId or GCrNoteId, which CheckInvMast later writes as drid and crid. FlgNote records
 * which box is active, and Enter passes control to DgvDrNote_KeyPress once a name is present.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
	public partial class PurchaseRtn : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the header values into the first row of dtPurU whose M column matches, or adds a
		/// new row if there is none. A nonzero sysnoGlobal selects marker 'MU' and zero selects
		/// 'M'. Every numeric value is stored as trimmed text.
		/// </summary>
		private void CheckInvMast(DataTable dtPurU)
		{
				// When flag equals 1 the whole method does nothing, so no master row is touched.
				if (flag!=1)
				{
			string Invno=this.txtBillNo.Text.Trim();
			// The date is built as day/month/year with no zero padding, then passed through
			// GlobalClass.d2ddDate, and the converted text is stored.
			string InvDt=this.txtBillDt.Value.Day.ToString()+"/"+this.txtBillDt.Value.Month.ToString()+"/"+this.txtBillDt.Value.Year.ToString();InvDt=GlobalClass.d2ddDate(InvDt);
			string RcDt=this.txtReceDt.Value.Day.ToString()+"/"+this.txtReceDt.Value.Month.ToString()+"/"+this.txtReceDt.Value.Year.ToString();RcDt=GlobalClass.d2ddDate(RcDt);
			// Combo indices are zero-based, so adding 1 stores 1 for the first entry; with nothing
			// selected, SelectedIndex is -1 and the stored value becomes 0.
			int invform=(Convert.ToInt32((this.cmbSaletype.SelectedIndex))+1);
			int cacr=(Convert.ToInt32((this.cmbcrd.SelectedIndex))+1);
			string Name=this.txtPartyName.Text.ToString();
			decimal invamt=Convert.ToDecimal(txttot.Value);
			int brnid=GlobalClass.GlobalBrID;
			int acyear=GlobalClass.GlobalAcYear;
			double discper=this.txtDiscp.Value;
			string crnote=this.txtNote.Text.Trim();
			int fn_sysid=Fn_sysid;
			string Mobile=mobile;
			string Dgdg="";
			string[] stValue=null;
			string Add1="",Add2="";
			// A non-empty address must contain at least one '/', because both the first and second
			// parts are read; an empty address leaves both lines as empty strings.
			if (this.txtAddress.Text!="")
			{	
				stValue=this.txtAddress.Text.Split('/');
				Add1=stValue[0];
				Add2=stValue[1];
			}
			string[] stValue1=null;
			// Split always returns at least one element, so Town is the text before the first '/',
			// the whole text when there is no slash, or an empty string.
			stValue1=txtTownCity.Text.Split('/');
			string Town=stValue1[0];

			string[] stValuePAN=null;
			string PAN="",CSTTIN="";
			// A non-empty value needs at least two '/' separators: the first part goes to tin and
			// the third to licno, and the second part is not used.
			if (this.txtTinPanLi.Text!="")
			{	
				stValuePAN=this.txtTinPanLi.Text.Split('/');
				PAN=stValuePAN[0];
				CSTTIN=stValuePAN[2];
			}
			// These ids are set by the lookup key handlers below whenever a grid row with a
			// non-empty fn_sysid is chosen.
			int CrId=GCrNoteId;
			int DrId=GDrNoteId;
				string TransCode="";

			// trnid stays an empty string when no transporter entry is selected.
			if (this.cmbTransAc.SelectedValue!=null)
				{
					TransCode=this.cmbTransAc.SelectedValue.ToString();
				}

			string WayBilNo=this.txtWayBilNo.Text.Trim();
			string LrNo=this.txtLrNo.Text.Trim();
			string TrnsName=this.txtTrnsName.Text.Trim();
			int NoCase=this.txtNoCase.Value;
			double TransAmt=this.txtTransAmt.Value;
			string TypeOfGoods=this.txtTypeOfGoods.Text.Trim();
				 // The LR date is formatted and converted the same way as the invoice and receive
				 // dates.
				 Dgdg=this.txtLrDt.Value.Day.ToString()+"/"+this.txtLrDt.Value.Month.ToString()+"/"+this.txtLrDt.Value.Year.ToString();Dgdg=GlobalClass.d2ddDate(Dgdg);

			// The marker value decides which row is looked up and created, so the 'MU' and 'M'
			// rows never mix within one call.
			if (sysnoGlobal!=0)
			{
				#region Invmaster

				// Only the first matching row is updated; the M and sys columns of an existing row
				// are left as they are.
				DataRow[] drMast=dtPurU.Select("M = 'MU'");
				if (drMast.Length > 0)
				{
					drMast[0]["vctype"]=VcType.ToString().Trim();
					drMast[0]["invno"]=Invno.Trim();
					drMast[0]["invform"]=invform.ToString().Trim();
					drMast[0]["cacr"]=cacr.ToString().Trim();
					drMast[0]["fn_sysid"]=Fn_sysid.ToString().Trim();
					drMast[0]["name"]=Name.Trim();
					drMast[0]["addr1"]=Add1.Trim();
					drMast[0]["addr2"]=Add2.Trim();
					drMast[0]["town"]=Town.Trim();
					drMast[0]["mobile"]=Mobile.Trim();
					drMast[0]["tin"]=PAN.Trim();
					drMast[0]["licno"]=CSTTIN.Trim();
					drMast[0]["invamt"]=invamt.ToString().Trim();
			
					
					drMast[0]["crid"]=CrId.ToString().Trim();
					drMast[0]["crnote"]=crnote.Trim();
					drMast[0]["cramt"]=txtCrAmt.Value.ToString().Trim();
					drMast[0]["drid"]=DrId.ToString().Trim();
					drMast[0]["dramt"]=txtDrAmt.Value.ToString().Trim();
					drMast[0]["acyear"]=acyear.ToString().Trim();
					drMast[0]["discper"]=discper.ToString().Trim();
					drMast[0]["rcvdt"]=RcDt.Trim();
					drMast[0]["invdt"]=InvDt.Trim();
					drMast[0]["AlwModify"]=AllowModify.ToString();
					drMast[0]["trnid"]=TransCode.Trim();

					drMast[0]["WayBilNo"]=WayBilNo.Trim();
					drMast[0]["LrNo"]=LrNo.Trim();
					drMast[0]["TrnsName"]=TrnsName.Trim();
					drMast[0]["NoCase"]=NoCase.ToString().Trim();
					drMast[0]["TransAmt"]=TransAmt.ToString().Trim();
					drMast[0]["TypeOfGoods"]=TypeOfGoods.Trim();
					drMast[0]["LrDt"]=Dgdg.Trim();


				}
				else
				{
					// A new row gets M and sys as well as the field values; in this branch sys
					// receives the nonzero sysnoGlobal.
					DataRow rownew = dtPurU.NewRow();
					rownew["M"]="MU".Trim();
					rownew["sys"]=sysnoGlobal;
					rownew["vctype"]=VcType.ToString().Trim();
					rownew["invno"]=Invno.Trim();
					rownew["invform"]=invform.ToString().Trim();
					rownew["cacr"]=cacr.ToString().Trim();
					rownew["fn_sysid"]=Fn_sysid.ToString().Trim();
					rownew["name"]=Name.Trim();
					rownew["addr1"]=Add1.Trim();
					rownew["addr2"]=Add2.Trim();
					rownew["town"]=Town.Trim();
					rownew["mobile"]=Mobile.Trim();
					rownew["tin"]=PAN.Trim();
					rownew["licno"]=CSTTIN.Trim();
					rownew["invamt"]=invamt.ToString().Trim();			
					rownew["crid"]=CrId.ToString().Trim();
					rownew["crnote"]=crnote.Trim();
					rownew["cramt"]=txtCrAmt.Value.ToString().Trim();
					rownew["drid"]=DrId.ToString().Trim();
					rownew["dramt"]=txtDrAmt.Value.ToString().Trim();
					rownew["acyear"]=acyear.ToString().Trim();
					rownew["discper"]=discper.ToString().Trim();
					rownew["rcvdt"]=RcDt.Trim();
					rownew["invdt"]=InvDt.Trim();
					rownew["AlwModify"]=AllowModify.ToString();
					rownew["trnid"]=TransCode.Trim();
					
					rownew["WayBilNo"]=WayBilNo.Trim();
					rownew["LrNo"]=LrNo.Trim();
					rownew["TrnsName"]=TrnsName.Trim();
					rownew["NoCase"]=NoCase.ToString().Trim();
					rownew["TransAmt"]=TransAmt.ToString().Trim();
					rownew["TypeOfGoods"]=TypeOfGoods.Trim();
					rownew["LrDt"]=Dgdg.Trim();

					dtPurU.Rows.Add(rownew);
				}					
				#endregion
			}
			else
			{
				#region Invmaster

				DataRow[] drMast=dtPurU.Select("M = 'M'");
				if (drMast.Length > 0)
				{
					drMast[0]["vctype"]=VcType.ToString().Trim();
					drMast[0]["invno"]=Invno.Trim();
					drMast[0]["invform"]=invform.ToString().Trim();
					drMast[0]["cacr"]=cacr.ToString().Trim();
					drMast[0]["fn_sysid"]=Fn_sysid.ToString().Trim();
					drMast[0]["name"]=Name.Trim();
					drMast[0]["addr1"]=Add1.Trim();
					drMast[0]["addr2"]=Add2.Trim();
					drMast[0]["town"]=Town.Trim();
					drMast[0]["mobile"]=Mobile.Trim();
					drMast[0]["tin"]=PAN.Trim();
					drMast[0]["licno"]=CSTTIN.Trim();
					drMast[0]["invamt"]=invamt.ToString().Trim();
			
					
					drMast[0]["crid"]=CrId.ToString().Trim();
					drMast[0]["crnote"]=crnote.Trim();
					drMast[0]["cramt"]=txtCrAmt.Value.ToString().Trim();
					drMast[0]["drid"]=DrId.ToString().Trim();
					drMast[0]["dramt"]=txtDrAmt.Value.ToString().Trim();
					drMast[0]["acyear"]=acyear.ToString().Trim();
					drMast[0]["discper"]=discper.ToString().Trim();
					drMast[0]["rcvdt"]=RcDt.Trim();
					drMast[0]["invdt"]=InvDt.Trim();
					drMast[0]["AlwModify"]=AllowModify.ToString();
					drMast[0]["trnid"]=TransCode.Trim();
					
					drMast[0]["WayBilNo"]=WayBilNo.Trim();
					drMast[0]["LrNo"]=LrNo.Trim();
					drMast[0]["TrnsName"]=TrnsName.Trim();
					drMast[0]["NoCase"]=NoCase.ToString().Trim();
					drMast[0]["TransAmt"]=TransAmt.ToString().Trim();
					drMast[0]["TypeOfGoods"]=TypeOfGoods.Trim();
					drMast[0]["LrDt"]=Dgdg.Trim();

				}
				else
				{
					// In this branch sysnoGlobal is 0, so the new 'M' row stores 0 in sys.
					DataRow rownew = dtPurU.NewRow();
					rownew["M"]="M".Trim();
					rownew["sys"]=sysnoGlobal;
					rownew["vctype"]=VcType.ToString().Trim();
					rownew["invno"]=Invno.Trim();
					rownew["invform"]=invform.ToString().Trim();
					rownew["cacr"]=cacr.ToString().Trim();
					rownew["fn_sysid"]=Fn_sysid.ToString().Trim();
					rownew["name"]=Name.Trim();
					rownew["addr1"]=Add1.Trim();
					rownew["addr2"]=Add2.Trim();
					rownew["town"]=Town.Trim();
					rownew["mobile"]=Mobile.Trim();
					rownew["tin"]=PAN.Trim();
					rownew["licno"]=CSTTIN.Trim();
					rownew["invamt"]=invamt.ToString().Trim();
			
					
					rownew["crid"]=CrId.ToString().Trim();
					rownew["crnote"]=crnote.Trim();
					rownew["cramt"]=txtCrAmt.Value.ToString().Trim();
					rownew["drid"]=DrId.ToString().Trim();
					rownew["dramt"]=txtDrAmt.Value.ToString().Trim();
					rownew["acyear"]=acyear.ToString().Trim();
					rownew["discper"]=discper.ToString().Trim();
					rownew["rcvdt"]=RcDt.Trim();
					rownew["invdt"]=InvDt.Trim();
					rownew["AlwModify"]=AllowModify.ToString();
					rownew["trnid"]=TransCode.Trim();

					rownew["WayBilNo"]=WayBilNo.Trim();
					rownew["LrNo"]=LrNo.Trim();
					rownew["TrnsName"]=TrnsName.Trim();
					rownew["NoCase"]=NoCase.ToString().Trim();
					rownew["TransAmt"]=TransAmt.ToString().Trim();
					rownew["TypeOfGoods"]=TypeOfGoods.Trim();
					rownew["LrDt"]=Dgdg.Trim();

					dtPurU.Rows.Add(rownew);
				}					
				#endregion
			}
				}
			
		}

		/// <summary>
		/// FlgNote 1 marks the debit-note box as active; the credit-note box uses 2.
		/// </summary>
		private void txtDrNote_Enter(object sender, System.EventArgs e)
		{
			FlgNote=1;
		}

		/// <summary>
		/// Entering the credit box clears gbstr, reloads the account list, and binds a filtered
		/// view to the grid. With text already present, the filter is that prefix plus actype not 7
		/// and the current branch; with no text, it is only actype not 7.
		/// </summary>
		private void txtCrNote_Enter(object sender, System.EventArgs e)
		{
			FlgNote=2;
			
			gbstr="";

			SqlDataAdapter fAdap = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear ="+GlobalClass.GlobalAcYear+" and fmaster.Brnid='"+GlobalClass.GlobalBrID+"' and sysid not in ('CASHINHAND') ",GlobalClassSqlSev.Sqlcon);
			FnameAlldt = new DataTable();
			fAdap.Fill(FnameAlldt);
			DataView fView = new DataView(FnameAlldt);

			if (txtCrNote.Text!="")
			{
				// Each quote is doubled so a name containing an apostrophe stays inside the
				// RowFilter string literal.
				gbstr=this.txtCrNote.Text.Trim().Replace("'","''");			
				fView.RowFilter="fname like '"+gbstr+"%' and actype <> 7 and brnid='"+GlobalClass.GlobalBrID+"'";
			}
			else
			{
				fView.RowFilter="actype <> 7";
			}

			DgvDrNote.DataSource=fView;

			DgvDrNote.Visible=true;
		}

		/// <summary>
		/// Moves the grid selection and mirrors it into the debit box. Up and Down step by one and
		/// stop at the first and last rows. PageUp and PageDown step by ten and are clamped: with
		/// 25 rows, PageDown from 20 gives 30, clamped to 24, and PageUp from 7 gives 0.
		/// </summary>
		private void txtDrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			FlgNote=1;
			// Navigation keys on an empty grid return here, because every branch below indexes
			// Rows[SelRowIndex].
			if((e.KeyCode==Keys.Up || e.KeyCode==Keys.Down || e.KeyCode==Keys.PageUp || e.KeyCode==Keys.PageDown) && DgvDrNote.Rows.Count==0)
				return;
			if(e.KeyCode==Keys.Up)
			{
				if (SelRowIndex!=0)
				{
					SelRowIndex--;
				}
				else
					SelRowIndex=0;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtDrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				// An empty fn_sysid leaves GDrNoteId at its previous value instead of failing in
				// Convert.ToInt32.
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GDrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
			else if(e.KeyCode==Keys.Down)
			{
				if (SelRowIndex != DgvDrNote.Rows.Count - 1)
				{
					SelRowIndex++;
				}
				else
					SelRowIndex=DgvDrNote.Rows.Count-1;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtDrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GDrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
			else if(e.KeyCode==Keys.PageUp)
			{
				if (SelRowIndex>9)
				{
					SelRowIndex=SelRowIndex-10;
				}
				else
					SelRowIndex=0;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtDrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GDrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
			else if(e.KeyCode==Keys.PageDown)
			{
				SelRowIndex=SelRowIndex+10;
				if (SelRowIndex >= DgvDrNote.Rows.Count)
					SelRowIndex=DgvDrNote.Rows.Count-1;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtDrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GDrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
		}

		/// <summary>
		/// Same navigation as the debit handler, but it fills txtCrNote and GCrNoteId and does not
		/// set FlgNote.
		/// </summary>
		private void txtCrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyCode==Keys.Up || e.KeyCode==Keys.Down || e.KeyCode==Keys.PageUp || e.KeyCode==Keys.PageDown) && DgvDrNote.Rows.Count==0)
				return;
			if(e.KeyCode==Keys.Up)
			{
				if (SelRowIndex!=0)
				{
					SelRowIndex--;
				}
				else
					SelRowIndex=0;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtCrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GCrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				this.GlobStr="";							
			}
			else if(e.KeyCode==Keys.Down)
			{
				if (SelRowIndex != DgvDrNote.Rows.Count - 1)
				{
					SelRowIndex++;
				}
				else
					SelRowIndex=DgvDrNote.Rows.Count-1;

				// Only the Down branch repeats the row-count check before indexing; the early
				// return above already covers an empty grid.
				if(DgvDrNote.Rows.Count > 0)
				{
					DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
					this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
					this.txtCrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
					if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
						this.GCrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				}
			GlobStr="";				
			}
			else if(e.KeyCode==Keys.PageUp)
			{
				if (SelRowIndex>9)
				{
					SelRowIndex=SelRowIndex-10;
				}
				else
					SelRowIndex=0;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtCrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GCrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
			else if(e.KeyCode==Keys.PageDown)
			{
				SelRowIndex=SelRowIndex+10;
				if (SelRowIndex >= DgvDrNote.Rows.Count)
					SelRowIndex=DgvDrNote.Rows.Count-1;

				DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected=true;
				this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
				this.txtCrNote.Text=DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
				if (this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
					this.GCrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				GlobStr="";				
			}
		}


		/// <summary>
		/// Each key other than Enter reloads the accounts, keeping actype not 7 in the query, shows
		/// the lookup panel, and appends the typed character to gbstr with quotes doubled.
		/// </summary>
		private void txtDrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar!=13)
			{

				SqlDataAdapter fAdap = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
				FnameAlldt = new DataTable();
				fAdap.Fill(FnameAlldt);

				GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
				gbstr += e.KeyChar.ToString().Replace("'", "''");

				if (e.KeyChar == 8)
				{
					// A Backspace was appended to gbstr as a control character, so the unescaped
					// text is cut by two: the control character and the last real character. For
					// example, "ab" plus Backspace is 3 long and keeps 1, giving "a". Math.Max
					// keeps an empty prefix at length 0.
					gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
				}

				DataView fView = new DataView(FnameAlldt);
				fView.RowFilter = "fname like '" + gbstr + "%'";

				// When the extended prefix matches nothing, the last character is dropped again.
				// Typing "x" after a matching "ab" leaves gbstr at "ab", and the grid and text
				// stay as they were.
				if (fView.Count == 0)
				{
					gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 1, 0)).Replace("'", "''");
				}
				else
				{
					// On a match the selection restarts at row 0, and the box is filled with the
					// first name in the filtered view.
					SelRowIndex = 0;
					DgvDrNote.DataSource = fView;
					this.txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
					if (this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
						this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
				}
				
				// Marking the key handled stops the TextBox from inserting the character itself,
				// since the text was already set above.
				e.Handled=true;
				// The caret is placed after the typed prefix and the rest is selected. With gbstr
				// "ab" and text "abcd", the selection starts at 2 with length 2 and covers "cd",
				// so the next key replaces it.
				txtDrNote.SelectionStart=gbstr.Length;
				if (txtDrNote.Text.Length > gbstr.Length)
				{
					txtDrNote.SelectionLength=txtDrNote.Text.Length - gbstr.Length;
				}
				else
				{
					txtDrNote.SelectionLength=gbstr.Length;
				}
			}
			
			// Enter on an empty debit box moves focus to the credit box; otherwise selection is
			// handed to DgvDrNote_KeyPress.
			if (e.KeyChar == 13)
			{
				if (this.txtDrNote.Text == "")
				{
					txtCrNote.Focus();
				}
				else
					DgvDrNote_KeyPress(sender, e);
			}
		}

		/// <summary>
		/// Credit-box version of the typing lookup. showDrNotePanel is called before FnameAlldt is
		/// reloaded, so it receives the table from the previous query. This query also returns
		/// fname and town without rtrim.
		/// </summary>
		private void txtCrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar!=13)
			{
				GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
				gbstr += e.KeyChar.ToString().Replace("'", "''");

				if (e.KeyChar == 8)
				{
					gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
				}

				// The active-box flag is set on every key here, because this handler can run
				// without the Enter event firing first.
				FlgNote=2;

				SqlDataAdapter fAdap = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear ="+GlobalClass.GlobalAcYear+" and fmaster.Brnid='"+GlobalClass.GlobalBrID+"' and sysid not in ('CASHINHAND') and actype <> 7 ",GlobalClassSqlSev.Sqlcon);
				FnameAlldt = new DataTable();
				fAdap.Fill(FnameAlldt);
				DataView fView = new DataView(FnameAlldt);
				fView.RowFilter="fname like '"+gbstr+"%'";

				if(fView.Count==0)
				{
					gbstr=gbstr.Replace("''","'").Substring(0,Math.Max(gbstr.Replace("''","'").Length-1,0)).Replace("'","''");
				}
				else
				{
					SelRowIndex=0;
					DgvDrNote.DataSource=fView;
					this.txtCrNote.Text=DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
					if (this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString()!="")
						this.GCrNoteId=Convert.ToInt32(this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
				}

				e.Handled=true;
				txtCrNote.SelectionStart=gbstr.Length;
				if (txtCrNote.Text.Length > gbstr.Length)
				{
					txtCrNote.SelectionLength=txtCrNote.Text.Length - gbstr.Length;
				}
				else
				{
					txtCrNote.SelectionLength=gbstr.Length;
				}
			}

			// Enter on an empty credit box moves focus to the total field instead of opening the
			// grid selection.
			if (e.KeyChar == 13)
			{
				if (this.txtCrNote.Text == "")
				{
					txttot.Focus();
				}
				else
					DgvDrNote_KeyPress(sender, e);
			}
		}

		/// <summary>
		/// Clearing the debit box resets both prefix strings, reopens the lookup panel in front and
		/// zeroes txtDrAmt. gbstr is shared with the credit box, so it restarts empty for whichever
		/// box is typed in next.
		/// </summary>
		private void txtDrNote_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtDrNote.Text=="")
			{
				gbstr="";
				GlobStr="";	
				PanelDrNote.Visible=true;
				PanelDrNote.BringToFront();
				DgvDrNote.Visible =true;
				txtDrAmt.Value=0;
			}
		}

		/// <summary>
		/// Clearing the credit box does the same reset and zeroes txtCrAmt.
		/// </summary>
		private void txtCrNote_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtCrNote.Text=="")
			{
				gbstr="";
				GlobStr="";	
				PanelDrNote.Visible=true;
				PanelDrNote.BringToFront();
				DgvDrNote.Visible =true;
				txtCrAmt.Value=0;
			}
		}
	}
}
