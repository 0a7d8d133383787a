/*
 * Turns one row of the sales grid into a new batch record, and handles keystrokes for picking a
 * party and a doctor on the sale form. InsBatch reads the row's cells, builds a header~detail~~
 * string and a comma line, passes both to GlobalClass.NewBatch, then writes GlobalClass.GId back
 * into the row's ColBatchid cell. Party lookup keeps the typed prefix in gbstr, filters a DataView
 * over GlobalDataTable.FMastersale by name, and tracks the highlighted row in SelRowIndex and its
 * id in Fn_sysid. The party buttons use their own caption as a mode flag, and several key handlers
 * rerun CheckInvMast and CheckInvTran and then rewrite dtSales to a backup text file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
namespace Fenlevio.Entry
{   
public partial class GarmentPos: System.Windows.Forms.Form
{
	 /// <summary>
	 /// Builds a batch record from grid row x and returns the result of GlobalClass.NewBatch. Each
	 /// cell whose Value is null falls back to 0 or "". Any other value goes straight to Convert,
	 /// so a cell holding an empty string, DBNull or non-numeric text throws instead of defaulting.
	 /// The one exception is ColDisc.
	 /// </summary>
	 private bool InsBatch(int x)
	 {
		 bool blInsBatch = true;
		 string PartNo="";
		 if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
		 {
		  PartNo = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
		 }
		 decimal PRATE=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
		 {
			PRATE = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
		 }
		 decimal PQUANT=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
		 {
		 	PQUANT = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
		 }
		 int UNITID=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
		 {
		  UNITID = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
		 }
		 decimal PURATE=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
		 {
			PURATE = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
		 }
		 decimal STKRATE=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
		 {
			STKRATE = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
		 }
		 decimal RATE1=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
		 {
			RATE1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
		 }
		 decimal RATE2=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
		 {
		  RATE2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
		 }
		 decimal TransRate=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
		 {
			TransRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
		 }
		 decimal MRP=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
		 {
		  MRP = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
		 }
		 decimal RETRATE=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
		 {
		  RETRATE = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
		 }
		 decimal Amotut=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
		 {
			Amotut = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
		 }
		 decimal IGStAmot=0 ;
		 if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
		 {
		 IGStAmot = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
		 }
		 decimal decdisPer = 0;
		 // ColDisc is the only cell here where an empty string also counts as zero. For example, a
		 // blank discount gives decdisPer 0, and "5" gives 5.
		 if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
		 {
			 decdisPer = 0;
		 }
		 else
		 {
			 decdisPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
		 }
		 decimal decdisAmt = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
		 {
			 decdisAmt = 0;
		 }
		 else
		 {
		 decdisAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
		 }
		 decimal decHamalPer = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
		 {
			decHamalPer = 0;
		 }
		 else
		 {
			decHamalPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
		 }
		 decimal decHamalAmt = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
		 {
			decHamalAmt = 0;
		 }
		 else
		 {
			decHamalAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
		 }
		 decimal decSchAmt = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
		 {
			decSchAmt = 0;
		 }
		 else
		 {
			decSchAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
		 }
		 decimal FreeQnty = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
		 {
		 FreeQnty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
		 }
		 int slnoV = 0;
		 if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
		 {
		 slnoV = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
		 }
		 string Narr = "";
			// Remarks are read only when GlobalClass.AllowSaleAddNote is true. Otherwise Narr
			// stays "".
			if (GlobalClass.AllowSaleAddNote == true)
			{
			if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
			{
				Narr = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
			}
			}
		 string BatchNo = "";
		 if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
		 {
		 BatchNo = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
		 }
		 int InvId=0;
		 if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
		 {
		 	InvId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
		 }
		 int RateVar=0;
		 decimal CstPr=0;
		 if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
		 {
			 CstPr = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
		 }
		 if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
		 {
			 RateVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
		 }
		 int NewTaxId=Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);
		 // hdr is a list of column names and detl is the matching value list. String values are
		 // wrapped in single quotes and numbers are inserted as decimal.ToString() output, which
		 // follows the current culture. The pair is joined below as hdr~detl~~.
		 string hdr = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
		 string detl = "'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + PartNo + "'," + PURATE + "," + TransRate + "," + MRP + "," + RETRATE + "," + PRATE + "," + decdisPer + ",0,0,'','" + RATE1 + "','" + RATE2 + "','','0'";
		 string NewBatch = hdr + "~" + detl + "~~";
		 // Carries the same values as detl, unquoted and comma-separated, but begins with BatchNo
		 // where detl begins with the branch id.
		 string RatetxtFileV = BatchNo + "," + GlobalClass.GlobalAcYear + ",,,," + PartNo + "," + PURATE + "," + TransRate + "," + MRP + "," + RETRATE + "," + PRATE + "," + decdisPer + ",0,0,,"+RATE1 +","+RATE2 +",,0" ;
		 blInsBatch = GlobalClass.NewBatch("NewPrd.txt", "NewPrdSrv.txt", NewBatch, RatetxtFileV, BatchNo);
		 // Copies whatever GlobalClass.GId holds after NewBatch returns, so this read must stay
		 // after that call. The value is stored both in batchidGlobal and in the row's ColBatchid
		 // cell.
		 batchidGlobal = GlobalClass.GId;
		 DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
		 return blInsBatch;
	 }	 
	  /// <summary>
	  /// Hands every key to GlobalClass.navi with cmbsale as the target control.
	  /// </summary>
	  private void cmbcrd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	   {
		GlobalClass.navi(e,cmbsale);
	   }

	   /// <summary>
	   /// For "Cash" or "Card" the party box is hidden and also cleared, so no earlier name stays
	   /// attached to the sale. Any other item shows the box. SelectedItem must not be null here,
	   /// or ToString throws.
	   /// </summary>
	   private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
	   {
		   if(cmbcrd.SelectedItem.ToString() =="Cash" || cmbcrd.SelectedItem.ToString() =="Card")
		   {
			txtPartyName.Visible=false;
			txtPartyName.Text ="";
		   }
		   else
		   {
		   txtPartyName.Visible=true;
		   }
	   
	   }
	   /// <summary>
	   /// Switches the party panel to list mode. It hides the edit panel, shows the grid, resets
	   /// both button captions to their idle text and enables the buttons.
	   /// </summary>
	   public void ShowPart()
	   {
		   txtPartyName.Focus();
		   PanelPart.Visible =false;
		   PanelParty.Visible=true;
		   PanelParty.BringToFront();
		   DgvParty.Visible =true;
		   btnNewParty.Text = "&New Party";
		   btnEditParty.Text="&Edit";
		   btnNewParty.Enabled =true;
		   btnEditParty.Enabled =true;
		   txtPatient.Visible =false;
	   }
	   /// <summary>
	   /// Tests cmbcrd by position (index 1), not by its text. When the CompSet/CashParty setting
	   /// equals 1 the party list opens. With any other value, including the default "2", the
	   /// patient box takes the party box's place.
	   /// </summary>
	   private void cmbsale_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	   {
		   if(cmbcrd.SelectedIndex ==1)
		   {

			 if(Convert.ToInt32(GlobalClass.GetSetting("CompSet","CashParty","2"))==1)
			   { 
				ShowPart();
			   }
			   else
			   {
			txtPartyName.Visible=false;
			txtPatient.Visible=true;
			   GlobalClass.navi(e,txtPatient);
			   }
		   }
		   else
		   {
		   txtPartyName.Focus();
		   }

	   }   
	   /// <summary>
	   /// Runs an incremental search over party names. For example, with gbstr "ab", typing 'c'
	   /// makes the filter Name like 'abc%'. If nothing matches, the 'c' is dropped again and the
	   /// key is swallowed. Backspace (8) is appended first and then two characters are cut, so
	   /// "abc" becomes "ab". Math.Max keeps the cut from going below zero length on an empty
	   /// buffer.
	   /// </summary>
	   private void txtPartyName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	   {
		   GlobalClass.LockCharacter(e);
		   if( e.KeyChar !=13)
		   {
			   PanelParty.Visible =true;
			   gbstr=gbstr+e.KeyChar;
			   if(e.KeyChar==8)
			   {
				   gbstr=gbstr.Substring(0,Math.Max(gbstr.Length-2,0));
			   }
	           System.Data.DataView  dv=new System.Data.DataView(GlobalDataTable.FMastersale);
			   // Doubles single quotes so a name such as O'Neil stays a valid RowFilter string
			   // literal.
			   dv.RowFilter = "Name like '"+gbstr.Replace("'","''")+"%'";
			   if(dv.Count==0)
			   {
				   gbstr=gbstr.Substring(0,Math.Max(gbstr.Length-1,0));
			   }
			   else
			   {
				   SelRowIndex=0;
				   this.DgvParty.DataSource=dv;
				   // Columns are hidden only when the view has rows. Each name must exist in
				   // FMastersale, or the Columns indexer returns null and the call throws.
				   if (this.DgvParty.Rows.Count > 0)
				   {
					   this.DgvParty.Columns["fn_sysid"].Visible=false;
					   this.DgvParty.Columns["Address1"].Visible=false;
					   this.DgvParty.Columns["Address2"].Visible=false;
					   this.DgvParty.Columns["Pan"].Visible=false;
					   this.DgvParty.Columns["Lic"].Visible=false;
					   this.DgvParty.Columns["Tin"].Visible=false;
					   this.DgvParty.Columns["Mobile"].Visible=false;
					   this.DgvParty.Columns["Srin"].Visible=false;
					   this.DgvParty.Columns["discntper"].Visible=false;
					   this.DgvParty.Columns["telno"].Visible=false;
					   this.DgvParty.AllowUserToAddRows=false;
				   }
				   // The first matching row fills both the party and patient boxes. Fn_sysid
				   // changes only when that row's fn_sysid is non-empty; otherwise the previous id
				   // is kept.
				   txtPartyName.Text=this.DgvParty.Rows[0].Cells["Name"].Value.ToString();
				   txtPatient.Text=DgvParty.Rows[0].Cells["Name"].Value.ToString();
				   if(DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString()!="")
						{
							Fn_sysid=Convert.ToInt32(DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString());
						}
			   }
			   // Marks the key handled so the TextBox does not insert it; the text was already set
			   // from the matched row.
			   e.Handled =true;
			   // Selects the auto-completed tail. For example, gbstr "ab" with text "abraham"
			   // gives selection start 2 and length 5, so the next keystroke replaces only the
			   // suggested part.
			   txtPartyName.SelectionStart=gbstr.Length;
			   if(txtPartyName.Text.Length > gbstr.Length)
			   {
				   txtPartyName.SelectionLength =txtPartyName.Text.Length-gbstr.Length;
			   }
		   }
		   // Enter with a name hands off to DgvParty_KeyPress. Enter on an empty box only hides
		   // the list. Both paths reset the search buffer.
		   if(e.KeyChar==13)
		   {
			   if(txtPartyName.Text !="")
			   {
				   DgvParty_KeyPress(sender,e);
				   gbstr="";
			   }
			   else
			   {
				   PanelParty.Visible =false;
				   gbstr="";
			   }
		   }
		   // Runs for every key, Enter included, with txtPatient as the target.
		   GlobalClass.navi(e,txtPatient);
	   }
	   /// <summary>
	   /// Moves the highlighted party row and copies its name and id into the form. Up and Down
	   /// move one row; PageUp (Prior) and PageDown (Next) move ten, clamped to 0 and Count-1. For
	   /// example, index 4 on PageUp becomes -6 and is clamped to 0. With 25 rows, index 20 on
	   /// PageDown becomes 30 and is clamped to 24. The grid needs at least one row, since Rows[-1]
	   /// throws.
	   /// </summary>
	   private void txtPartyName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	   {
		   if(e.KeyCode ==Keys.Left)
		   {
			   cmbsale.Focus();
			   PanelParty.Visible =false;
		   }
		   else if(e.KeyCode==Keys.Up)
		   {
			   if(SelRowIndex!=0)
			   {
				   SelRowIndex--;
			   }
			   else
			   {
				   SelRowIndex=0;
			   }
			   
				DgvParty.Rows[SelRowIndex].Cells["Name"].Selected =true;
				DgvParty.CurrentCell=DgvParty.Rows[SelRowIndex].Cells["Name"];
				txtPartyName.Text=DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
			    if(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
				{
					Fn_sysid=Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				}
				GlobStr="";
			   
		   }
		   else if(e.KeyCode==Keys.Down)
		   {
			   if(SelRowIndex!=DgvParty.Rows.Count-1)
			   {
				   SelRowIndex++;
			   }
			   else
			   {
				   SelRowIndex=DgvParty.Rows.Count-1;
			   }
			   
				DgvParty.Rows[SelRowIndex].Cells["Name"].Selected =true;
				DgvParty.CurrentCell=DgvParty.Rows[SelRowIndex].Cells["Name"];
				txtPartyName.Text=DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
			    if(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
				{
					Fn_sysid=Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				}
				GlobStr="";
			   
		   }
		   else if(e.KeyCode== Keys.Prior)
		   {
			   SelRowIndex=SelRowIndex-10;
			   // The empty branch keeps any positive index; zero or below is clamped to 0.
			   if(SelRowIndex>0)
			   {}
			   else
			   {
				   SelRowIndex=0;
			   }
				DgvParty.Rows[SelRowIndex].Cells["Name"].Selected =true;
				DgvParty.CurrentCell=DgvParty.Rows[SelRowIndex].Cells["Name"];
				txtPartyName.Text=DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
			    if(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
				{
					Fn_sysid=Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				}
				GlobStr="";
		   }
		   else if(e.KeyCode==Keys.Next)
		   {
			   SelRowIndex=SelRowIndex+10;
			   if(SelRowIndex>=DgvParty.Rows.Count)
			   {
				   SelRowIndex=DgvParty.Rows.Count-1;
			   }
				DgvParty.Rows[SelRowIndex].Cells["Name"].Selected =true;
				DgvParty.CurrentCell=DgvParty.Rows[SelRowIndex].Cells["Name"];
				txtPartyName.Text=DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
			    if(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()!="")
				{
					Fn_sysid=Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
				}
				GlobStr="";
		   }
	   }
	   /// <summary>
	   /// Seeds the search buffer from the trimmed box text and filters by that prefix. An empty
	   /// box shows every party sorted by name. It also resets the panel and buttons to list mode.
	   /// </summary>
	   private void txtPartyName_Enter(object sender, System.EventArgs e)
	   {
		   this.gbstr="";
		   System.Data.DataView  dv=new System.Data.DataView(GlobalDataTable.FMastersale);
		   if(txtPartyName.Text !="")
		   {
			   this.gbstr=txtPartyName.Text.Trim();
			   dv.RowFilter = "Name like '"+gbstr.Replace("'","''")+"%'";
		   }
		   else
		   {
			   dv.Sort="Name";
		   }
		   this.DgvParty.DataSource=dv;
		   if (this.DgvParty.Rows.Count > 0)
		   {
			   this.DgvParty.Columns["fn_sysid"].Visible=false;
			   this.DgvParty.Columns["Address1"].Visible=false;
			   this.DgvParty.Columns["email"].Visible=false;
			   this.DgvParty.Columns["Address2"].Visible=false;
			   this.DgvParty.Columns["Pan"].Visible=false;
			   this.DgvParty.Columns["Lic"].Visible=false;
			   this.DgvParty.Columns["Tin"].Visible=false;
			   this.DgvParty.Columns["Mobile"].Visible=false;
			   this.DgvParty.Columns["Srin"].Visible=false;
			   this.DgvParty.Columns["discntper"].Visible=false;
			   this.DgvParty.Columns["telno"].Visible=false;
			   this.DgvParty.AllowUserToAddRows=false;
		   }
		   PanelPart.Visible=false;
		   btnNewParty.Text="&New Party";
		   btnEditParty.Text="&Edit";
		   btnNewParty.Enabled=true;
		   btnEditParty.Enabled=true;
	   }

		/// <summary>
		/// Lays out the lookup panels. PanelChkLDgv and Panel_StockInfo are centred using a
		/// 300-pixel offset. For example, a 1024x768 form places them at (362, 234).
		/// </summary>
		private void PartyPanelDisp()
		{
			GlobalClass.CtrlSizeLocation(this.PanelParty,350,300,215,242);
			GlobalClass.CtrlSizeLocation(this.PanelDoctor,350,300,215,242);
			PanelChkLDgv.Location = new System.Drawing.Point((this.Width - 300) / 2, (this.Height - 300) / 2);	
			GlobalClass.CtrlSizeLocation(this.PanelChkLDgv,200,250);
			GlobalClass.CtrlSizeLocation(Panel_StockInfo,440,300,(this.Width-300)/2,(this.Height-300)/2);
		}
		
		private void txtDoctor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '[' , ']' and '%' are swallowed and never reach the search buffer.
			if(e.KeyChar=='[' || e.KeyChar==']' || e.KeyChar=='%')
			{
				e.Handled=true;
			}
			else
			{
			if(e.KeyChar!='\r')
			{
				gbstr+=e.KeyChar.ToString();
				// Uses the same backspace handling as the party search: the appended backspace
				// plus one real character are cut.
				if(e.KeyChar==8)
					gbstr = gbstr.Substring(0,Math.Max(gbstr.Length - 2,0));
				gbstr=GlobalClass.SearchTextW(gbstr,this.DtDoctor,"Doctor",txtPatient,dgvDoctor,e,"locide");
				// DoctorId is replaced only when the search left a non-empty GlobalClass.GId, so a
				// failed search keeps the previous doctor.
				if(GlobalClass.GId!="")
				{
					DoctorId=GlobalClass.GId;
				}
			}
			// Enter confirms the doctor from dgvDoctor and moves to the remark box. It then
			// rechecks the invoice and rewrites the backup file. The file name is "Pos2" followed
			// by branch, year and sale type, so branch 3, year 5 and type 1 give Pos2351.txt.
			if(e.KeyChar==13)
			{
				dgvDoctor_KeyPress(sender,e);
				gbstr="";
				GlobalClass.navi(e,txtRemark);
				CheckInvMast(dtSales);
				CheckInvTran(dtSales);
				GlobalClass.DtToBachUpTxtFile(dtSales,"Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
			}
			}

		}
		private void txtInvDt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			GlobalClass.navi(e,txtdsc);
		}
		/// <summary>
		/// Runs the checks and the backup rewrite on every key press, not only on Enter.
		/// </summary>
		private void txtRemark_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			GlobalClass.LockCharacter(e);
			GlobalClass.navi(e,txtDoctorName);
			CheckInvMast(dtSales);
			CheckInvTran(dtSales);
			GlobalClass.DtToBachUpTxtFile(dtSales,"Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
		}
		/// <summary>
		/// Like the remark box, every key press here reruns both checks and rewrites the same
		/// backup file.
		/// </summary>
		private void txtdsc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			GlobalClass.navi(e,btnsave);
			CheckInvMast(dtSales);
			CheckInvTran(dtSales);
			GlobalClass.DtToBachUpTxtFile(dtSales,"Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
		}
		/// <summary>
		/// The button caption is the mode: "&amp;Edit" loads the selected party into the form, and
		/// "Save&amp;Exit" saves it. A row is loaded only when the grid has rows and its current
		/// row is selected. The code assumes FMastersale holds a row with that fn_sysid, because
		/// dr[0] is read unchecked.
		/// </summary>
		private void btnEditParty_Click(object sender, System.EventArgs e)
		{
			if(btnEditParty.Text=="&Edit")
			{
				FlgParty=0;
				if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected )
				{
					index1=DgvParty.CurrentRow.Index;
					Fn_sysid=Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());

					System.Data.DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '"+Fn_sysid+"'");

					txtSuplName.Text = dr[0]["Name"].ToString();
					txtAddrr1.Text = dr[0]["Address1"].ToString();
					txtAddrr2.Text = dr[0]["Address2"].ToString();
					txtOtherLic .Text   = dr[0]["Lic"].ToString();
					txtTin.Text = dr[0]["Tin"].ToString();
					txtSrin.Text = dr[0]["Srin"].ToString();
					txtTwnCty.Text = dr[0]["Town"].ToString();
					txtPhNo.Text=dr[0]["telno"].ToString();
					// Tests grid column 10 for emptiness but reads the discount from the table
					// row's discntper. When the test fails, dblDisc keeps its old value.
					if(DgvParty.Rows[index1].Cells[10].Value.ToString()!="")
					{
						dblDisc.Value=Convert.ToDouble(dr[0]["discntper"].ToString());
					}
				}
				PanelPart.Visible =true;
				PanelParty.Visible=true;
				DgvParty.Visible = false;
				PanelPart.Dock =DockStyle.Fill;
				PanelParty.BringToFront();
				btnEditParty.Text="Save&Exit";
				// New Party is disabled during editing so both buttons cannot be in Save&Exit mode
				// at once.
				btnNewParty.Enabled=false;
			}
			else
			{
				// index1 keeps whatever value it was last given. If no row was loaded on the Edit
				// click, that earlier index is what gets saved.
				SaveParty(index1);
				btnEditParty.Text="&Edit";
				PanelPart.Visible=false;
				PanelParty.Visible=false;
				DgvParty.Visible=false;
				btnNewParty.Enabled=true;
			}
		}
		/// <summary>
		/// Follows the same caption-as-mode pattern as Edit. The first click clears the form and
		/// shows it. The second click saves with index 0, resets FlgParty and returns focus to the
		/// party box.
		/// </summary>
		private void btnNewParty_Click(object sender, System.EventArgs e)
		{
			if(btnNewParty.Text=="&New Party")
			{
				PanelPart.Visible =true;
				PanelParty.Visible=true;
				PanelParty.BringToFront();
				DgvParty.Visible = false;
				PanelPart.Dock =DockStyle.Fill;
				PanelPart.BringToFront();
				btnNewParty.Text="Save&Exit";
				ClearParty();
				btnEditParty.Enabled=false;
			}
			else
			{
				SaveParty(0);
				btnNewParty.Text="&New Party";
				FlgParty=0;
				PanelPart.Visible=false;
				PanelParty.Visible=false;
				DgvParty.Visible=false;
				btnEditParty.Enabled=true;
				txtPartyName.Focus();
			}
		}
		/// <summary>
		/// Cancel discards the form and rebinds the grid to every party sorted by name. It restores
		/// both buttons to their idle caption and enabled state and hides the find grid.
		/// </summary>
		private void btnPCancel_Click(object sender, System.EventArgs e)
		{
			System.Data.DataView dv = new System.Data.DataView(GlobalDataTable.FMastersale);
			dv.Sort="Name";
			this.DgvParty.DataSource=dv;
			PanelPart.Visible =false;
			PanelParty.Visible=true;
			PanelParty.BringToFront();
			DgvParty.Visible =true;
			btnNewParty.Text="&New Party";
			btnEditParty.Text="&Edit";
			btnNewParty.Enabled=true;
			btnEditParty.Enabled=true;
			ClearParty();
			HideFindDgv();
		}

		/// <summary>
		/// Both result tables are emptied first, so FindSalesData starts with no rows left over
		/// from an earlier search.
		/// </summary>
		private void btnFind_Click(object sender, System.EventArgs e)
		{
			dtSrvInv.Rows.Clear();
			QblDs.Tables["SalesFind"].Rows.Clear();
			FindSalesData();
		}

	}
}
