/*
 * Saves the header of a loose sales invoice and handles picking the customer party for it.
 * InvMastSysnoGenerate gathers the header controls and re-checks the linked party against fmaster.
 * It then sends one batch that inserts an invmaster row, selects the new identity and bumps the
 * voucher counter for the sale type, keeping that identity in sysnoGlobal. The party picker works
 * in two steps: entering txtPartyName loads the eligible parties into DgvParty, and pressing Enter
 * in that grid copies one party's details into the header fields and sets Fn_sysid. Fn_sysid,
 * PartyTown, cacr and flg are form state shared by these handlers and the save.
 */
#region NameSpaces
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;
using System.Xml.Schema;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Web.Script.Serialization;
using DateTimeInput = DevComponents.Editors.DateTimeAdv.DateTimeInput;
using Ionic.Zip;
using InputLanguage = System.Windows.Forms.InputLanguage;
#endregion
namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void SlnoSort()
        {
        }
        /// <summary>
        /// Builds and runs the invoice master insert from the header controls. The values are read
        /// first, then the party link is checked, then the SQL batch is assembled and run in a
        /// single ExecuteScalar call.
        /// </summary>
        private void InvMastSysnoGenerate()
        {
            txtbill.Text = FetchLBillNo();
            string n = txtbill.Text.ToString();
            string rem = txtRemark.Text.ToString();
            string inv = GlobalClass.YYYY_MM_DD(txtInvDt);

            #region Save Master Section
            // Dates pass through GlobalClass.YYYY_MM_DD. The invoice date inv also serves as the
            // due date, receive date and form date, while chdt comes from cdt.
            string dt2 = GlobalClass.YYYY_MM_DD(cdt);
            string orderFormDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string duedt = inv;

            double a = txtdsc.Value;

            #region Sales Coverter
            // Sale type index 0 gives 1 and index 1 gives 2; any other index keeps the default 1.
            // The result goes to the invform column, while ltinclGobal, the sale combo index plus
            // one (index 2 gives 3), goes to the ltincl column.
            int ltincl = 1;
            if (cmbstype.SelectedIndex == 0)
            {
                ltincl = 1;
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                ltincl = 2;
            }

            ltinclGobal = cmbsale.SelectedIndex + 1;
            #endregion

            int InAc;

            // Index 0 maps to 1, index 1 to 2, and anything else, including -1 when nothing is
            // selected, maps to 0. The value is stored in invtype.
            if (comAdjustInAc.SelectedIndex == 0)
            {
                InAc = 1;
            }
            else if (comAdjustInAc.SelectedIndex == 1)
            {
                InAc = 2;
            }
            else
            {
                InAc = 0;
            }

            #region Cash/Credit

                // cacr is the cash/credit combo index plus one. Only cacr 1 keeps the party link,
                // because any other value clears Fn_sysid further down.
                cacr = cmbcrd.SelectedIndex + 1;

            #endregion

            int FinYr = GlobalClass.GlobalAcYear;

            int fd = Fn_sysid;

            string Namef = txtPartyName.Text.ToString();

            decimal cst = Convert.ToDecimal(txtsubtotal.Value);

            string transport = txttras.Text.Trim();

            decimal totalamt = new decimal(0);
            totalamt = Convert.ToDecimal(txttot.Value);

            decimal rtot = Convert.ToDecimal(txtrt.Value);

            string ff = "";
            string fi = "";

            // The stored party is looked up again, limited to the current account year, branch,
            // actype 7 and groups 14 and 18. If the typed name no longer equals the trimmed master
            // name, Fn_sysid and PartyTown are cleared, so the invoice is saved under the typed
            // name with no party id.
            if (Fn_sysid != 0)
            {
                DataTable dtParty = new DataTable();
                SqlDataAdapter padef = new SqlDataAdapter(@"select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                padef.Fill(dtParty);

                // When the lookup returns no rows, the link is dropped as well.
                if (dtParty.Rows.Count == 0 || Namef != dtParty.Rows[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    PartyTown = "";
                }
                else
                {
                    // On a match the id and town are refreshed, and the customer Srin box is
                    // overwritten from the master. The srin parameter read below therefore carries
                    // the master value.
                    Fn_sysid = Convert.ToInt32(dtParty.Rows[0]["fn_sysid"].ToString().Trim());
                    PartyTown = dtParty.Rows[0]["Town"].ToString().Trim();

                    txtCustSrin.Text = dtParty.Rows[0]["Srin"].ToString().Trim();
                }
            }

            // Any cacr other than 1 zeroes Fn_sysid, so the inserted row gets fn_sysid 0 even when
            // a valid party was linked.
            if (cacr != 1)
            {
                fd = Fn_sysid = 0;
            }

            string pan = txtpan.Text.Trim();
            string srin = txtCustSrin.Text.Trim();

            // "0" is written to stid when no state is selected in cmState.
            string state = "0";

            if (cmState.SelectedValue != null)
            {
                state = cmState.SelectedValue.ToString();
            }

            int CrNoteId = GCrNoteId;
            int DrNoteId = GDrNoteId;

            double ttax = txtTotalTax.Value;

            DataTable dtwo = new DataTable();
            string cmd = "";

            // allowtax receives 1 when the without-tax box is checked and 0 otherwise.
            int ExcludeTax = 0;
            if (chkWithOutTax.Checked)
                ExcludeTax = 1;
            else
                ExcludeTax = 0;

            #endregion

            #region Insert Section
            // The bill number is fetched again just before the insert. Both sysG and n take this
            // value, so the sys and invno columns hold the same number.
            n = sysG = FetchLBillNo();

            // Text typed by the user goes in as parameters, while numbers, dates and ids are
            // joined into the string. crid and drid take the note ids with amounts '0', delflg is
            // '1' and waybilno is 'SALES'. The trailing SCOPE_IDENTITY select makes the new row's
            // identity the first result of the batch.
            cmd = @"insert into invmaster (sys,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,
                    name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,challan,drvlicno,
                    crnote,drnote,orderdt,formdt,delflg,pan,srin,stid,allowtax,waybilno) 
                    values ('" + sysG + "',@mobile,'" + ff + "','" + fi + "','" + duedt + "','" + n + "','" + inv + "','" + ltincl + "','" + ltinclGobal + "','" + cacr + "',"
                + "'" + totalamt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + "," + "@tranname,@rem"

                + ",@name,@town," + InAc + ",'" + a + "','" +
                FinYr + "'," + GlobalClass.GlobalBrID + ",'" + rtot + "','" + inv + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + CrNoteId + "','0','" + DrNoteId + "','0','" + ttax + "','" + dt2 + "',"
                + "@challan,@drvlicno,@crnote,@drnote,getdate(),'" + inv + "','1',@pan,@srin,'" + state + "','" + ExcludeTax + "','SALES');"
                + "select SCOPE_IDENTITY() as lastId;";
            #endregion

            // Only sale types 1, 16 and 3 append a counter update, each raising vchcounter for its
            // own vchname and vchtype in the current branch and year; any other type adds none.
            // The update comes after the select, so ExecuteScalar still reads the identity.
            if (SaleTypeV == 1)
            {
                cmd = cmd + @"update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "';";
            }
            else if (SaleTypeV == 16)
            {
                cmd = cmd + @"update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "';";
            }
            else if (SaleTypeV == 3)
            {
                cmd = cmd + @"update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "';";
            }

            SqlCommand commandmax1 = new SqlCommand(cmd, GlobalClassSqlSev.Sqlcon);
            commandmax1.Parameters.AddWithValue("@mobile", txtCustMobNo.Text.Trim());
            commandmax1.Parameters.AddWithValue("@tranname", transport);
            commandmax1.Parameters.AddWithValue("@rem", rem);
            commandmax1.Parameters.AddWithValue("@name", Namef);
            commandmax1.Parameters.AddWithValue("@town", PartyTown ?? "");
            commandmax1.Parameters.AddWithValue("@challan", txtChlnNo.Text.Trim());
            commandmax1.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            commandmax1.Parameters.AddWithValue("@crnote", txtCrNote.Text.Trim());
            commandmax1.Parameters.AddWithValue("@drnote", txtDrNote.Text.Trim());
            commandmax1.Parameters.AddWithValue("@pan", pan);
            commandmax1.Parameters.AddWithValue("@srin", srin);
            // The batch may run for up to 6000 seconds before the command times out.
            commandmax1.CommandTimeout = 6000;
            // The new invmaster identity is kept as a string in sysnoGlobal for the rest of the
            // save.
            sysnoGlobal = commandmax1.ExecuteScalar().ToString();
        }
        /// <summary>
        /// Key handling is passed to GlobalClass, with txt_TIN1 given as the control that navi
        /// moves to.
        /// </summary>
        private void txttown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txt_TIN1);
        }
        /// <summary>
        /// On Enter (char 13), the bill number is fetched again whenever flg is 1, whatever the PAN
        /// text. Focus then moves to the salesman box if it is visible, otherwise to the mobile
        /// box.
        /// </summary>
        private void txtpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (e.KeyChar == (char)13)
            {
                if (this.txtpan.Text == null && flg == 1)
                {
                    this.txtbill.Text = FetchLBillNo();
                }
                else if (flg == 1)
                {
                    this.txtbill.Text = FetchLBillNo();
                }

                if (txtSalesMan.Visible == true)
                {
                    GlobalClass.navi(e, this.txtSalesMan);
                }
                else
                {
                    GlobalClass.navi(e, this.txtCustMobNo);
                }
            }
        }
        /// <summary>
        /// The Up arrow moves focus to the product-name cell of the first grid row and records that
        /// column's index in colindx.
        /// </summary>
        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Up)
            {
                this.DGVSaleInv.Focus();
                this.DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                this.colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
        }
        #region Net off to sub total
        /// <summary>
        /// The total is subtotal plus txtrt plus the debit amount minus the credit amount, rounded
        /// to a whole number. For example, 1000.40 + 0.30 + 50 − 20 = 1030.70 gives 1031.
        /// decimal.Round rounds halves to even, so 1030.5 becomes 1030 and 1031.5 becomes 1032.
        /// </summary>
        private void txtrt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal stot = Convert.ToDecimal(txtsubtotal.Value +
                    txtrt.Value);

                double aradh = txtDrAmt.Value - txtCrAmt.Value;
                stot += Convert.ToDecimal(aradh);
                txttot.Value = Convert.ToDouble(decimal.Round(stot, 0));
            }
        }



        #endregion
        /// <summary>
        /// Cancel removes an empty row at rowindx, clears the message, hides the product panel and
        /// resets Printclick. It then runs callBfrSave, focuses the cash/credit combo and blanks
        /// the salesman box.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {

            RemoveLastEmptyRow();
            lblMsg.Text = "";
            PanelPrd.Visible = false;
            Printclick = false;

            callBfrSave();

            cmbcrd.Focus();

            this.txtSalesMan.Text = "";
        }
        /// <summary>
        /// Only the row at index rowindx is checked. It is removed when its product-name cell is
        /// null or an empty string, and nothing happens when the grid has no rows.
        /// </summary>
        private void RemoveLastEmptyRow()
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value.ToString() == "")
                {
                    DGVSaleInv.Rows.Remove(DGVSaleInv.Rows[rowindx]);
                }
            }

        }
        /// <summary>
        /// Leaving txtrt runs CheckInvMast and then CheckInvTran on dtSales, in that order.
        /// </summary>
        private void txtrt_Leave(object sender, EventArgs e)
        {

            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
        }
        /// <summary>
        /// Every time focus enters the box, all parties of groups 14 and 18 for the current year
        /// and branch are reloaded into dtfname. A non-empty name shows only rows starting with the
        /// trimmed text, so "Ra" matches "Ravi" and, since DataTable comparisons ignore case by
        /// default, "ramesh". An empty box shows every party sorted by name.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            dtfname = new DataTable();
            SqlDataAdapter padef = new SqlDataAdapter(@"select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            padef.Fill(dtfname);
            DataView dv = new DataView(dtfname);

            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                // Single quotes are doubled and wildcard and bracket characters bracketed, so that
                // the typed name stays a valid literal of the RowFilter expression.
                dv.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
            }
            else
            {
                dv.Sort = "Name";
            }

            DgvParty.DataSource = dv;

            // The party list panel replaces PanelPart. The button captions are set again with
            // their & access keys, and both buttons are enabled.
            this.PanelPart.Visible = false;
            this.PanelParty.Visible = true;
            this.PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "Ed&it";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;

            DgvPartyStyle(DgvParty);

            // With flg 1 and the category combo visible, entering the party box also fetches the
            // bill number again.
            if ((flg == 1) && (cmbCatagory.Visible == true))
            {
                this.txtbill.Text = FetchLBillNo();
            }
        }
        /// <summary>
        /// For a grid with rows, headers are shown and name and Town are widened, while fn_sysid,
        /// addresses, PAN, Tin, mobile, Srin, email and the lic columns are hidden, leaving telno
        /// visible. A grid with no rows only gets its headers hidden.
        /// </summary>
        public static void DgvPartyStyle(DataGridViewX DgvParty)
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.ColumnHeadersVisible = true;
                DgvParty.Columns["name"].Width = 180;
                DgvParty.Columns["Town"].Width = 135;
                DgvParty.Columns["lic1"].Visible = false;
                DgvParty.Columns["lic2"].Visible = false;
                DgvParty.Columns["lic3"].Visible = false;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
            else
            {
                DgvParty.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Enter acts only when the grid has rows and its current row is selected. It hides both
        /// panels and clears address, town and PAN before refilling them.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)13)
            {
                DgvParty.Focus();

                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected)
                {
                    int rowindex = DgvParty.CurrentRow.Index;
                    this.PanelPart.Visible = false;
                    this.PanelParty.Visible = false;

                    txtadd.Text = "";
                    txttown.Text = "";
                    txtpan.Text = "";

                    // With a party already linked, the details come from the database for that
                    // Fn_sysid, not from the highlighted grid row. Only this path also sets the
                    // mobile field.
                    if (Fn_sysid != 0)
                    {
                        DataTable dtParty = new DataTable();
                        SqlDataAdapter padef = new SqlDataAdapter(@"select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                        padef.Fill(dtParty);

                        if (dtParty.Rows.Count > 0)
                        {

                            Fn_sysid = Convert.ToInt32(dtParty.Rows[0]["fn_sysid"].ToString().Trim());
                            txtPartyName.Text = dtParty.Rows[0]["Name"].ToString().Trim();

                            this.txtadd.Text = dtParty.Rows[0]["Address1"].ToString().Trim() +
                                                          ", " + dtParty.Rows[0]["Address2"].ToString().Trim();

                            this.txttown.Text = dtParty.Rows[0]["Town"].ToString().Trim();
                            this.mobile = dtParty.Rows[0]["Mobile"].ToString().Trim();
                            this.txt_TIN1.Text = dtParty.Rows[0]["Tin"].ToString().Trim();
                            this.txtpan.Text = dtParty.Rows[0]["pan"].ToString().Trim();

                            // The three licence values are joined with ", ", for example "L1, L2,
                            // L3". On this path lic3 is not trimmed.
                            txt_Lic1.Text = dtParty.Rows[0]["lic1"].ToString().Trim() + ", " + dtParty.Rows[0]["lic2"].ToString().Trim() +
                                                          ", " + dtParty.Rows[0]["lic3"].ToString();


                            txtCustMobNo.Text = dtParty.Rows[0]["Mobile"].ToString().Trim();
                            txtCustSrin.Text = dtParty.Rows[0]["srin"].ToString().Trim();
                        }
                    }
                    else
                    {
                        // With no party linked, the id and details are read from the highlighted
                        // grid row. Every cell listed must hold a value here, because ToString is
                        // called on each one.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString().Trim());
                        txtPartyName.Text = DgvParty.Rows[rowindex].Cells["Name"].Value.ToString().Trim();

                        this.txtadd.Text = DgvParty.Rows[rowindex].Cells["Address1"].Value.ToString().Trim() +
                                                      ", " + DgvParty.Rows[rowindex].Cells["Address2"].Value.ToString().Trim();

                        this.txttown.Text = DgvParty.Rows[rowindex].Cells["Town"].Value.ToString().Trim();
                        this.txt_TIN1.Text = DgvParty.Rows[rowindex].Cells["Tin"].Value.ToString().Trim();

                        txt_Lic1.Text = DgvParty.Rows[rowindex].Cells["lic1"].Value.ToString().Trim() + ", " +
                            DgvParty.Rows[rowindex].Cells["lic2"].Value.ToString().Trim() + ", " +
                            DgvParty.Rows[rowindex].Cells["lic3"].Value.ToString().Trim();

                        this.txtpan.Text = DgvParty.Rows[rowindex].Cells["Pan"].Value.ToString().Trim();

                        this.txtCustMobNo.Text = DgvParty.Rows[rowindex].Cells["Mobile"].Value.ToString().Trim();
                        this.txtCustSrin.Text = DgvParty.Rows[rowindex].Cells["srin"].Value.ToString().Trim();
                    }

                    // The start of the name is selected, covering GlobStr.Length characters.
                    // SelRowIndex is then reset and focus moves to the salesman box.
                    this.txtPartyName.SelectionStart = 0;
                    this.txtPartyName.SelectionLength = GlobStr.Length;

                    SelRowIndex = 0;

                    GlobalClass.navi(e, this.txtSalesMan);
                }
            }


        }
        /// <summary>
        /// Clears the supplier entry fields and zeroes the discount, then resets Fn_sysid to 0.
        /// FlgParty is set to 1 and focus goes to the supplier name box.
        /// </summary>
        private void ClearParty()
        {
            this.txtCustSrin.Text = "";
            this.txtAddrr1.Text = "";
            this.txtAddrr2.Text = "";
            this.txtDrugLic1.Text = "";
            this.txtSuplName.Text = "";
            this.txtSrin.Text = "";
            this.txtTin.Text = "";
            this.txtTwnCty.Text = "";
            this.txtPhNo.Text = "";
            this.dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
            this.txtSuplName.Focus();
        }
    }
}
