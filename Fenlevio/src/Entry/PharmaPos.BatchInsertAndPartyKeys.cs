/*
 * Runs the sale screen's bill list, invoice item grid and party lookup. Double-clicking a listed
 * bill loads it into the item grid. A grid row can be read into batch field and value strings. The
 * payment-type combo sets the discount cap and decides whether a party name is asked for. Typing
 * in the party box narrows a party list fetched from SQL Server. The typed prefix lives in the
 * static gbstr, which the KeyPress and Enter handlers reset, and SelRowIndex tracks the
 * highlighted party row for the arrow and page keys. Picking a party fills txtPartyName,
 * txtPatient and Fn_sysid, which the previous-balance message then reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// A double-click on the header row (RowIndex -1) passes the grid and its ColSelect column
        /// to GlobalClass.AllCheck. A double-click on a row's ColSelect cell opens nothing. A
        /// double-click on any other cell of a row opens that bill. Both paths then clear the
        /// SaleBill table and move focus to the item grid.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(this.dgvsale, "ColSelect");
            }
            else if (this.dgvsale.CurrentCell != this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                // The bill globals are blanked before they are read from the row, so if reading
                // BillNo or sysno throws, no value from the previous bill is left behind.
                this.lblInvDiry.Text = "";
                PharmaPos.lstInvAmt = "";
                PharmaPos.InvnoGlobal = "";
                PharmaPos.sysnoGlobal = 0.ToString();
                this.CurRowIndex = e.RowIndex;
                PharmaPos.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["BillNo"].Value.ToString();
                PharmaPos.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString();
                // The bill's sysno, read as text from the clicked row, is what disp_Sales
                // receives. The panel swaps that follow hide the list and show the invoice header
                // and master panels.
                this.disp_Sales(PharmaPos.sysnoGlobal);
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelInvMast.Visible = true;
                this.dgvsale.Visible = false;
                this.PanelDoctor.Visible = false;
                this.btnsave.Visible = true;
                // BtnVisible is called after dgvsale is hidden, so it takes its clearing branch
                // and blanks lblmsgBtn.
                this.BtnVisible();
            }
            // This also runs after a header double-click, so SaleBill in QblDs is cleared whether
            // or not a bill was opened.
            this.QblDs.Tables["SaleBill"].Rows.Clear();
            this.DGVSaleInv.Focus();
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                // Places the cursor on the product-name cell of the last item row and records that
                // index in rowindx for later grid handling.
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                this.rowindx = this.DGVSaleInv.Rows.Count - 1;
            }
            this.DGVSaleInv.AllowUserToAddRows = false;
        }

        /// <summary>
        /// While the bill list is showing, hides txtRemark and shows the list's row count; for
        /// example, 25 rows gives "Total Row(s) : 25". Otherwise it clears the label.
        /// </summary>
        private void BtnVisible()
        {
            if (this.dgvsale.Visible)
            {
                this.txtRemark.Visible = false;
                this.lblmsgBtn.Text = "Total Row(s) : " + this.dgvsale.Rows.Count.ToString();
                return;
            }
            this.lblmsgBtn.Text = "";
        }

        /// <summary>
        /// Reads the unit and case values of item row rinxd. Unit defaults to 1 and case to 0 when
        /// the cell converts to zero.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            decimal unit = new decimal(1);
            decimal caseQty = new decimal(0);
            if (Convert.ToDouble(this.DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0.0)
            {
                unit = Convert.ToDecimal(this.DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(this.DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0.0)
            {
                caseQty = Convert.ToDecimal(this.DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
        }

        /// <summary>
        /// Reads every batch-related cell of item row x into locals, with null cells taken as 0 or
        /// an empty string. It builds the batch field and value lists, then stamps the row's
        /// ColBatchid with the id from GlobalClass.GId. Every path that completes returns true.
        /// </summary>
        private bool InsBatch(int x)
        {
            bool result = true;
            string batchNo = "";
            if (this.DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
            {
                batchNo = this.DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
            }
            // prate and saleRate below both come from the same ColRate cell.
            decimal prate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                prate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }
            decimal stkrate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
            {
                stkrate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            }
            int dftrnsUnit = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
            {
                dftrnsUnit = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            }
            decimal savedPrate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
            {
                savedPrate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
            }
            decimal saleRate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                saleRate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }
            decimal rate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
            {
                rate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
            }
            decimal retRate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
            {
                retRate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            }
            decimal stkrate2 = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
            {
                stkrate2 = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            }
            decimal transrate = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
            {
                transrate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            }
            decimal mrp = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
            {
                mrp = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            }
            decimal amount = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
            {
                amount = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            }
            decimal taxamt = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
            {
                taxamt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            }
            decimal disc = new decimal(0);
            // Only ColDisc and ColSDisc treat an empty string as zero. The other numeric cells are
            // checked for null alone, and Convert.ToDecimal throws FormatException on text that is
            // not a number.
            if (this.DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || this.DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
            {
                disc = new decimal(0);
            }
            else
            {
                disc = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            }
            decimal discamt = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
            {
                discamt = new decimal(0);
            }
            else
            {
                discamt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            }
            decimal sdAmt = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
            {
                sdAmt = new decimal(0);
            }
            else
            {
                sdAmt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            }
            decimal tdAmt = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
            {
                tdAmt = new decimal(0);
            }
            else
            {
                tdAmt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            }
            decimal sDisc = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null || this.DGVSaleInv.Rows[x].Cells["ColSDisc"].Value.ToString() == "")
            {
                sDisc = new decimal(0);
            }
            else
            {
                sDisc = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            }
            decimal free = new decimal(0);
            if (this.DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
            {
                free = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            }
            int frow = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
            {
                frow = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            }
            string sNotes = "";
            // Row remarks are copied only when the AllowSaleAddNote setting is on; otherwise
            // sNotes stays empty.
            if (GlobalClass.AllowSaleAddNote && this.DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
            {
                sNotes = this.DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
            }
            string prdId = "";
            if (this.DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
            {
                prdId = this.DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
            }
            int salebillid = 0;
            if (this.DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
            {
                salebillid = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            }
            decimal actualRate = new decimal(0);
            int atholdrate = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
            {
                actualRate = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            }
            if (this.DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
            {
                atholdrate = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            }
            // No null check here: Convert.ToInt32 turns a null ColTaxid into 0.
            int taxid = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);
            // The 20 field names pair by position with the 20 entries in values below. The
            // pairings are prate with ColPrate, stkrate with ColStkRate, retrate with ColRate,
            // saldis with ColDisc, rate1 with ColRate1 and rate2 with ColRate2. descrp, barcode,
            // prdbarcd, BRack and Size get empty text, purdis and opstk get 0, and clstk gets '0'.
            string fields = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
            // Text values are wrapped in single quotes and numbers are written bare. Decimals use
            // their culture-dependent ToString, so 12.5 appears as 12.5 under a dot-decimal
            // culture.
            string values = "'" + prdId + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + batchNo + "'," + savedPrate + "," + stkrate2 + "," + transrate + "," + mrp + "," + prate + "," + disc.ToString() + ",0,0,'','" + rate + "','" + retRate + "','','0'";
            // The batch string has the form fields~values~~: the field list, a tilde, the value
            // list and two trailing tildes.
            string batchData = fields + "~" + values + "~~";
            // The same values are joined with commas and without quotes. Branch id is left out, so
            // three empty slots follow the year for descrp, barcode and prdbarcd.
            string batchLog = prdId + "," + GlobalClass.GlobalAcYear + ",,,," + batchNo + "," + savedPrate + "," + stkrate2 + "," + transrate + "," + mrp + "," + prate + "," + disc.ToString() + ",0,0,," + rate + "," + retRate + ",,0";
            // The row keeps the batch id in ColBatchid, so anything that reads the grid row
            // afterwards sees the same id as batchidGlobal.
            this.batchidGlobal = GlobalClass.GId;
            this.DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = this.batchidGlobal;
            return result;
        }

        /// <summary>
        /// Passes the key event with cmbsale as the target control to GlobalClass.navi.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.cmbsale);
        }

        /// <summary>
        /// Cash and Card hide and clear the party name and cap txtdsc at SalesMaxDiscount when that
        /// limit is enabled, or at 99 when it is not. Any other payment type shows the party name
        /// box and applies the credit discount cap in the same way.
        /// </summary>
        private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbcrd.SelectedItem.ToString() == "Cash" || this.cmbcrd.SelectedItem.ToString() == "Card")
            {
                this.txtPartyName.Visible = false;
                this.txtPartyName.Text = "";
                if (GlobalClass.AllowSalesMaxDiscount)
                {
                    this.txtdsc.MaxValue = Convert.ToDouble(GlobalClass.SalesMaxDiscount);
                    return;
                }
                this.txtdsc.MaxValue = 99.0;
                return;
            }
            else
            {
                if (GlobalClass.AllowCreditSalesMaxDiscount)
                {
                    this.txtdsc.MaxValue = Convert.ToDouble(GlobalClass.CreditSalesMaxDiscount);
                }
                else
                {
                    this.txtdsc.MaxValue = 99.0;
                }
                this.txtPartyName.Visible = true;
                return;
            }
        }

        /// <summary>
        /// Opens the party picker with the list visible and the New and Edit buttons enabled and
        /// relabelled, and hides the patient box.
        /// </summary>
        public void ShowPart()
        {
            this.txtPartyName.Focus();
            this.PanelPart.Visible = false;
            this.PanelParty.Visible = true;
            this.PanelParty.BringToFront();
            this.DgvParty.Visible = true;
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "&Edit";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
            this.txtPatient.Visible = false;
        }

        /// <summary>
        /// When cmbcrd is at index 1, the CompSet/CashParty setting (default "2") decides the path.
        /// A value of 1 opens the party picker; any other value shows the patient box and navigates
        /// to it. Every other index sends focus to the party name box.
        /// </summary>
        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    this.ShowPart();
                    return;
                }
                this.txtPartyName.Visible = false;
                this.txtPatient.Visible = true;
                GlobalClass.navi(e, this.txtPatient);
                return;
            }
            else
            {
                this.txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Incremental party search. Each key other than Enter updates the prefix in gbstr and
        /// re-runs the party query. The text box then shows the first match, with the untyped rest
        /// selected. Enter confirms the choice and may show the party's previous balance.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != '\r')
            {
                this.PanelParty.Visible = true;
                // The key is appended first, even for Backspace. The Backspace branch then removes
                // two characters: the '\b' itself and the character before it.
                PharmaPos.gbstr += e.KeyChar.ToString();
                if (e.KeyChar == '\b')
                {
                    // Example: "AB" becomes "AB\b", length 3, and keeping 3-2=1 characters leaves
                    // "A". Math.Max keeps an empty prefix at "" when Backspace is pressed with
                    // nothing typed.
                    PharmaPos.gbstr = PharmaPos.gbstr.Substring(0, Math.Max(PharmaPos.gbstr.Length - 2, 0));
                }
                this.FMastersale = new DataTable();
                // The party list is reloaded on every keystroke, limited by parameters to the
                // current branch and accounting year and by the query to groups 14 and 18 with
                // account type 7. This query also returns fmtran.discntper.
                SqlDataAdapter partyAdapter = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.Mobile,fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                partyAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                partyAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                partyAdapter.Fill(this.FMastersale);
                DataView dataView = new DataView(this.FMastersale);
                // EscapeFilterValue is applied to the prefix before it goes into the DataView
                // filter expression, and the filter is a starts-with match on Name.
                dataView.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(PharmaPos.gbstr) + "%'";
                if (dataView.Count == 0)
                {
                    // With no match, the key just added is dropped, so a letter that would empty
                    // the list is ignored. For example, "AB" plus "Z" goes back to "AB".
                    PharmaPos.gbstr = PharmaPos.gbstr.Substring(0, Math.Max(PharmaPos.gbstr.Length - 1, 0));
                }
                else
                {
                    this.SelRowIndex = 0;
                    this.DgvParty.DataSource = dataView;
                    this.DgvPartyStyle();
                    // The box shows the first match's full name; the selection set at the end of
                    // this branch marks the part not yet typed.
                    this.txtPartyName.Text = this.DgvParty.Rows[0].Cells["Name"].Value.ToString().Trim();
                    this.txtMobno.Text = this.DgvParty.CurrentRow.Cells["Mobile"].Value.ToString().Trim();
                    // The patient name is filled from the party only when it is still blank, or
                    // always when cmbcrd is at index 0.
                    if (this.txtPatient.Text.Trim() == "")
                    {
                        this.txtPatient.Text = this.DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    }
                    else if (this.cmbcrd.SelectedIndex == 0)
                    {
                        this.txtPatient.Text = this.DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    }
                    this.txtPatientTown.Text = this.DgvParty.Rows[0].Cells["Town"].Value.ToString();
                    // DBNull's ToString is an empty string, so a party row with no id leaves
                    // Fn_sysid unchanged.
                    if (this.DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Every non-Enter key is marked handled, so the text box's contents come only from
                // the code above, never from the raw keystroke.
                e.Handled = true;
                // Example: prefix "Ra" matching "Ravi" gives SelectionStart 2 and SelectionLength
                // 2, highlighting "vi", so the next key replaces the suggestion.
                this.txtPartyName.SelectionStart = PharmaPos.gbstr.Length;
                if (this.txtPartyName.Text.Length > PharmaPos.gbstr.Length)
                {
                    this.txtPartyName.SelectionLength = this.txtPartyName.Text.Length - PharmaPos.gbstr.Length;
                }
            }
            if (e.KeyChar == '\r')
            {
                // With a name present, Enter is passed on to DgvParty_KeyPress. With the box
                // empty, the picker is hidden. Both paths reset gbstr so the next search starts
                // fresh.
                if (this.txtPartyName.Text != "")
                {
                    this.DgvParty_KeyPress(sender, e);
                    PharmaPos.gbstr = "";
                }
                else
                {
                    this.PanelParty.Visible = false;
                    PharmaPos.gbstr = "";
                }
                if (this.DgvParty.Rows.Count > 0 && this.txtPartyName.Text.Trim().Length > 0)
                {
                    this.DgvParty.Select();
                    // With a single party listed, the mobile number comes from row 0; otherwise it
                    // comes from the grid's current row.
                    if (this.DgvParty.Rows.Count == 1)
                    {
                        this.txtMobno.Text = this.DgvParty.Rows[0].Cells["Mobile"].Value.ToString().Trim();
                    }
                    else
                    {
                        this.txtMobno.Text = this.DgvParty.CurrentRow.Cells["Mobile"].Value.ToString().Trim();
                    }
                }
                // The balance lookup runs only when the setting is on and a party id has been
                // picked. It uses the invoice date in txtInvDt, converted by YYYY_MM_DD. A zero
                // balance blanks the message text.
                if (GlobalClass.PreviousBalanceShow && this.Fn_sysid != 0)
                {
                    decimal prevBalance = GlobalClass.GetPrevBalance(this.Fn_sysid.ToString(), GlobalClass.YYYY_MM_DD(this.txtInvDt));
                    if (prevBalance != 0m)
                    {
                        this.lblMsg.Text = "Previous Balance as on date : " + this.txtInvDt.Text.ToString() + " is Rs." + prevBalance.ToString();
                        this.lblMsg.Visible = true;
                    }
                    else
                    {
                        this.lblMsg.Text = "";
                    }
                }
            }
            // This runs for every key, Enter included, with txtPatient as the target passed to
            // GlobalClass.navi.
            GlobalClass.navi(e, this.txtPatient);
        }

        /// <summary>
        /// Left closes the picker and returns to cmbsale. Up and Down move the highlighted party
        /// one row, and PageUp and PageDown move it ten. Each move is clamped to the list and
        /// copies that party's name and id into the form.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.cmbsale.Focus();
                this.PanelParty.Visible = false;
                return;
            }
            // An empty party list has no row to move to.
            if (this.DgvParty.Rows.Count == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    // SelRowIndex stops at 0 at the top of the list, so Up on the first row keeps
                    // it selected.
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                this.txtPatient.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // Arrow and page navigation clears GlobStr, which is a separate static from the
                // gbstr prefix that typing uses.
                PharmaPos.GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != this.DgvParty.Rows.Count - 1)
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                this.txtPatient.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                PharmaPos.GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.PageUp)
            {
                // Example with 25 rows: from row 4, PageUp gives -6, which is clamped to 0.
                this.SelRowIndex -= 10;
                if (this.SelRowIndex <= 0)
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                this.txtPatient.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                PharmaPos.GlobStr = "";
                return;
            }
            // Keys other than Left, Up, Down, PageUp and PageDown are ignored here.
            if (e.KeyCode != Keys.PageDown)
            {
                return;
            }
            // Example with 25 rows: from row 20, PageDown gives 30, which is clamped to the last
            // row, 24.
            this.SelRowIndex += 10;
            if (this.SelRowIndex >= this.DgvParty.Rows.Count)
            {
                this.SelRowIndex = this.DgvParty.Rows.Count - 1;
            }
            this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
            this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
            this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
            this.txtPatient.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
            if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
            {
                this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
            }
            PharmaPos.GlobStr = "";
        }

        /// <summary>
        /// Entering the product box clears the invoice label and resets CurRowIndex to 0.
        /// </summary>
        private void txtProduct_Enter(object sender, EventArgs e)
        {
            this.lblInvDiry.Text = "";
            this.CurRowIndex = 0;
        }

        /// <summary>
        /// Loads the party list when the box gains focus, using the same branch, year and group
        /// limits as the typing search but without the discount column. Existing text seeds gbstr
        /// and filters by prefix. An empty box lists all parties sorted by name.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            PharmaPos.gbstr = "";
            this.FMastersale = new DataTable();
            SqlDataAdapter partyAdapter = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            partyAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            partyAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            partyAdapter.Fill(this.FMastersale);
            DataView dataView = new DataView(this.FMastersale);
            if (this.txtPartyName.Text != "")
            {
                // Seeding gbstr with the current text means the next keystroke in
                // txtPartyName_KeyPress extends this name rather than starting a new search.
                PharmaPos.gbstr = this.txtPartyName.Text.Trim();
                dataView.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(PharmaPos.gbstr) + "%'";
            }
            else
            {
                dataView.Sort = "Name";
            }
            this.DgvParty.DataSource = dataView;
            // Columns are hidden only when the list has at least one row; only name, town, the
            // licence fields and, where present, the discount column remain visible.
            if (this.DgvParty.Rows.Count > 0)
            {
                this.DgvParty.Columns["fn_sysid"].Visible = false;
                this.DgvParty.Columns["Address1"].Visible = false;
                this.DgvParty.Columns["email"].Visible = false;
                this.DgvParty.Columns["Address2"].Visible = false;
                this.DgvParty.Columns["Pan"].Visible = false;
                this.DgvParty.Columns["Tin"].Visible = false;
                this.DgvParty.Columns["Mobile"].Visible = false;
                this.DgvParty.Columns["Srin"].Visible = false;
                this.DgvParty.Columns["telno"].Visible = false;
                this.DgvParty.AllowUserToAddRows = false;
            }
            this.PanelPart.Visible = false;
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "&Edit";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Sizes and places the party, doctor, check-list and stock-info panels through
        /// GlobalClass.CtrlSizeLocation. Two of the placements are worked out from the form size.
        /// </summary>
        private void PartyPanelDisp()
        {
            GlobalClass.CtrlSizeLocation(this.PanelParty, 350, 300, 215, 242);
            GlobalClass.CtrlSizeLocation(this.PanelDoctor, 350, 300, 215, 242);
            // Example: a 1000×800 form puts PanelChkLDgv at (200, 200).
            this.PanelChkLDgv.Location = new Point((this.Width - 400) / 3, (this.Height - 400) / 2);
            GlobalClass.CtrlSizeLocation(this.PanelChkLDgv, 300, 350);
            // Example: a 1000×800 form passes 350 and 250 as the last two values for
            // Panel_StockInfo.
            GlobalClass.CtrlSizeLocation(this.Panel_StockInfo, 440, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }
    }
}
