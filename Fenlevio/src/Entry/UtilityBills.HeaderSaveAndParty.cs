/*
 * Saves the header of a sale entry and lets the user pick the party for it. InvMastSysnoGenerate
 * reads the form's controls and checks the linked party against fmaster again. It then sends one
 * batch that inserts an invmaster row, selects the new identity and advances the matching sysinfo
 * counter, leaving the new id in sysnoGlobal. Party picking starts in txtPartyName_Enter, which
 * fills DgvParty. DgvParty_KeyPress then copies the chosen party into the header fields and sets
 * Fn_sysid, which the save reads later. The form fields Fn_sysid, PartyTown, flg, cacr and sysG
 * carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Media ;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        private void SlnoSort()
        {

        }
        /// <summary>
        /// Builds and runs the invoice header insert from the current control values and stores the
        /// returned identity in sysnoGlobal. The form's fields feed both the party check and the
        /// SQL text, so the party and sale-type controls must already hold the values to be saved.
        /// </summary>
        private void InvMastSysnoGenerate()
        {
            // The bill number is fetched here and fetched again just before the insert, and only
            // that second value is written to the sys and invno columns.
            txtbill.Text = FetchLBillNo();
            string BillNo = txtbill.Text.ToString();
            string Remark = txtRemark.Text.ToString();
            string InvDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string ChdDt = GlobalClass.YYYY_MM_DD(cdt);
            string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string DueDt = InvDt;
            double Discount = txtdsc.Value;
            int InvType = 1;
            // Index 0 maps to 1 and index 1 maps to 2. Any other index, including -1 when nothing
            // is selected, keeps the default of 1.
            if (cmbstype.SelectedIndex == 0)
            {
                InvType = 1;
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                InvType = 2;
            }
            // ltinclGobal and cacr are form fields holding the combo index plus one. For example,
            // index 0 stores 1 and no selection (-1) stores 0.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int AjstAc = 0;
            // Same mapping as the sale type, except that an unmatched index leaves AjstAc at 0,
            // which is saved in the invtype column.
            if (comAdjustInAc.SelectedIndex == 0)
            {
                AjstAc = 1;
            }
            else if (comAdjustInAc.SelectedIndex == 1)
            {
                AjstAc = 2;
            }
            cacr = cmbcrd.SelectedIndex + 1;
            int SysNo = Fn_sysid;
            decimal InvAmt = System.Convert.ToDecimal(txtsubtotal.Value);
            string TranName = txttras.Text.Trim();
            decimal TranAmt = System.Convert.ToDecimal(txtrt.Value);
            decimal AmtRcvd = 0;
            AmtRcvd = System.Convert.ToDecimal(txttot.Value);
            string Name = txtPartyName.Text.ToString();
            int AcYer = GlobalClass.GlobalAcYear;

            // Both stay empty and are written into the tin and licno columns.
            string FromDt = "";
            string FromTime = "";
            // Checks the linked party again before saving. If the record's trimmed name differs
            // from the typed name, the link is dropped (Fn_sysid 0, empty town), so a name edited
            // after picking is saved without an id. A matching record refreshes the town and Srin
            // instead. If no record is found, Fn_sysid is left unchanged.
            if (Fn_sysid != 0)
            {
                DataTable DtName = new DataTable();
                SqlDataAdapter SqlAdt = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                SqlAdt.Fill(DtName);

                if ((DtName.Rows.Count > 0) && (Name != DtName.Rows[0]["Name"].ToString()))
                {
                    Fn_sysid = 0;
                    PartyTown = "";

                }
                else if (DtName.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(DtName.Rows[0]["fn_sysid"].ToString().Trim());
                    PartyTown = DtName.Rows[0]["Town"].ToString().Trim();
                    txtCustSrin.Text = DtName.Rows[0]["Srin"].ToString().Trim();
                }
            }
            // For any cacr value other than 1, Fn_sysid is cleared, so fn_sysid is saved as 0
            // whatever party was picked.
            if (cacr != 1)
            {
                SysNo = Fn_sysid = 0;
            }
            string Pan = txtpan.Text.Trim();
            string Srin = txtCustSrin.Text.Trim();

            // Stays "0" when no state is selected in cmState.
            string Stid = "0";
            if (cmState.SelectedValue!=null)
            {
                Stid = cmState.SelectedValue.ToString();
            }
            int cgid = GCrNoteId;
            int dgid = GDrNoteId;
            string SqlCmdStr = "";
            double TotalTax = txtTotalTax.Value;
            DataTable dtMstTran = new DataTable();
            int GSalewtax = 0;
            // A checked chkWithOutTax is saved as 1 in the allowtax column, and an unchecked one
            // as 0.
            if (chkWithOutTax.Checked)
            {
                GSalewtax = 1;
            }
            else
            {
                GSalewtax = 0;
            }
            // sysG keeps this number after the method returns.
            BillNo = sysG = FetchLBillNo();
            // SaleTypeV chooses which sysinfo counter the batch advances: 1 uses RETAILINVCE, 16
            // uses LC_TAX_INVOICE, and 2 and 3 share one branch. The insert text is the same in
            // every branch, and SaleTypeV is also written to vctype.
            if (SaleTypeV == 1)
            {
                // The batch has three statements. The insert returns no result set, so the scalar
                // read later is the SCOPE_IDENTITY from the select. The counter update runs in the
                // same call. cramt and dramt are written as '0', delflg as '1', rcvdt and formdt
                // take the invoice date, and usrdt and orderdt take the server time.
                SqlCmdStr = "insert into invmaster (sys,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,challan,drvlicno,crnote,drnote,orderdt,formdt,delflg,pan,srin,stid,allowtax,waybilno) values ('" + sysG + "',@mobile,'" + FromDt + "','" + FromTime + "','" + DueDt + "','" + BillNo + "','" + InvDt + "','" + InvType + "','" + ltinclGobal + "','" + cacr + "','" + AmtRcvd + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + AjstAc + ",'" + Discount + "','" + AcYer + "'," + GlobalClass.GlobalBrID + ",'" + TranAmt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cgid + "','0','" + dgid + "','0','" + TotalTax + "','" + ChdDt + "',@challan,@drvlicno,@crnote,@drnote,getdate(),'" + InvDt + "','1',@pan,@srin,@stid,'" + GSalewtax + "','SALES');" + "select SCOPE_IDENTITY() as lastId;" + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "';";
            }
            else if (SaleTypeV == 16 ) // Local Sales with LC
            {
                SqlCmdStr = "insert into invmaster (sys,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,challan,drvlicno,crnote,drnote,orderdt,formdt,delflg,pan,srin,stid,allowtax,waybilno) values ('" + sysG + "',@mobile,'" + FromDt + "','" + FromTime + "','" + DueDt + "','" + BillNo + "','" + InvDt + "','" + InvType + "','" + ltinclGobal + "','" + cacr + "','" + AmtRcvd + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + AjstAc + ",'" + Discount + "','" + AcYer + "'," + GlobalClass.GlobalBrID + ",'" + TranAmt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cgid + "','0','" + dgid + "','0','" + TotalTax + "','" + ChdDt + "',@challan,@drvlicno,@crnote,@drnote,getdate(),'" + InvDt + "','1',@pan,@srin,@stid,'" + GSalewtax + "','SALES');" + "select SCOPE_IDENTITY() as lastId;" + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "';";

            }
            else if (SaleTypeV == 3 || SaleTypeV == 2)
            {
                // In this branch the counter name depends on the type: 2 advances SALECHALLAN and
                // 3 advances SALESRETURN, each with vchtype equal to SaleTypeV.
                SqlCmdStr = "insert into invmaster (sys,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,challan,drvlicno,crnote,drnote,orderdt,formdt,delflg,pan,srin,stid,allowtax,waybilno) values ('" + sysG + "',@mobile,'" + FromDt + "','" + FromTime + "','" + DueDt + "','" + BillNo + "','" + InvDt + "','" + InvType + "','" + ltinclGobal + "','" + cacr + "','" + AmtRcvd + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + AjstAc + ",'" + Discount + "','" + AcYer + "'," + GlobalClass.GlobalBrID + ",'" + TranAmt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cgid + "','0','" + dgid + "','0','" + TotalTax + "','" + ChdDt + "',@challan,@drvlicno,@crnote,@drnote,getdate(),'" + InvDt + "','1',@pan,@srin,@stid,'" + GSalewtax + "','SALES');" + "select SCOPE_IDENTITY() as lastId;" + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='" + (SaleTypeV == 2 ? "SALECHALLAN" : "SALESRETURN") + "' and vchtype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "';";
            }
            SqlCommand Cmd = new SqlCommand(SqlCmdStr, GlobalClassSqlSev.Sqlcon);
            // Only these text values go in as parameters; the numbers and dates are already part
            // of the SQL string. Null-coalescing gives the remark, name and town an empty string
            // instead of null.
            Cmd.Parameters.AddWithValue("@mobile", txtCustMobNo.Text.Trim());
            Cmd.Parameters.AddWithValue("@tranname", TranName);
            Cmd.Parameters.AddWithValue("@rem", Remark ?? "");
            Cmd.Parameters.AddWithValue("@name", Name ?? "");
            Cmd.Parameters.AddWithValue("@town", PartyTown ?? "");
            Cmd.Parameters.AddWithValue("@challan", txtChlnNo.Text.Trim());
            Cmd.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            Cmd.Parameters.AddWithValue("@crnote", txtCrNote.Text.Trim());
            Cmd.Parameters.AddWithValue("@drnote", txtDrNote.Text.Trim());
            Cmd.Parameters.AddWithValue("@pan", Pan);
            Cmd.Parameters.AddWithValue("@srin", Srin);
            Cmd.Parameters.AddWithValue("@stid", Stid);
            // The timeout is counted in seconds, so 6000 allows up to 100 minutes.
            Cmd.CommandTimeout = 6000;
            // ExecuteScalar returns the first column of the first row of the first result set,
            // here the new identity. For example, a new row with id 123 is stored as "123".
            sysnoGlobal = Cmd.ExecuteScalar().ToString();
        }

        private void txttown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txt_TIN1);
        }

        private void txtpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Character 13 is Enter. Both branches refresh the bill number whenever flg is 1.
            // Focus then goes to txtSalesMan if it is shown, otherwise to txtCustMobNo.
            if (e.KeyChar == (char)13)
            {
                if (txtpan.Text == null && flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                else if (flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                if (txtSalesMan.Visible)
                {
                    GlobalClass.navi(e, txtSalesMan);
                }
                else
                {
                    GlobalClass.navi(e, txtCustMobNo);
                }
            }
        }
        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 38 is the Up arrow. It moves into the product name cell of the first grid
            // row and records that column in colindx, so the grid needs at least one row.
            if (e.KeyValue == 38)
            {
                DGVSaleInv.Focus();
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
        }
        private void txtrt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                // Total = subtotal + txtrt + (DrAmt − CrAmt), rounded to a whole number.
                // decimal.Round rounds halves to even. For example, 1000.40 + 50 + (10 − 5.5) =
                // 1054.90 gives 1055, while 1054.50 would give 1054.
                decimal tt = System.Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double tra = txtDrAmt.Value - txtCrAmt.Value;
                tt += System.Convert.ToDecimal(tra);
                txttot.Value = Convert.ToDouble(decimal.Round(tt, 0));
            }
        }

        /// <summary>
        /// Cancels the current step. It drops an empty trailing grid row, hides the product panel,
        /// clears the print flag, runs callBfrSave and returns focus to cmbcrd.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            RemoveLastEmptyRow();
            lblMsg.Text = "";
            PanelPrd.Visible = false;
            Printclick = false;
            callBfrSave();
            cmbcrd.Focus();
            txtSalesMan.Text = "";
        }
        /// <summary>
        /// Removes the row at the index held in rowindx, but only when its product name is null or
        /// empty. A grid with no rows is left alone.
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

        private void txtrt_Leave(object sender, EventArgs e)
        {
            // Leaving the field runs the header check before the line check, both on dtSales.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
        }
        /// <summary>
        /// Reloads the full party list from the database every time the name box gets focus, so
        /// records added elsewhere show up.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            dtfname = new DataTable();
            SqlDataAdapter Sqlfname = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            Sqlfname.Fill(dtfname);
            DataView dv1 = new DataView(dtfname);

            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                // Filters by the typed text as a prefix. Single quotes are doubled to fit
                // RowFilter syntax, so "Star's" becomes Name like 'Star''s%'.
                dv1.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                // With no typed text the whole list is shown, sorted by name.
                dv1.Sort = "Name";
            }
            DgvParty.DataSource = dv1;

            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "Ed&it";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            // Styling runs after binding because it looks the columns up by name.
            DgvPartyStyle(DgvParty);
            // The bill number is refreshed here only for new entries (flg 1) when cmbCatagory is
            // shown.
            if (flg == 1 && cmbCatagory.Visible)
            {
                txtbill.Text = FetchLBillNo();
            }
        }
        /// <summary>
        /// Sets the party grid layout. Column lookup by name ignores case, so "name" matches the
        /// Name column. The header row is hidden when the list is empty, and AllowUserToAddRows is
        /// set only when rows exist.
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
        /// On Enter with a selected row, fills the header from a party. If Fn_sysid is already set,
        /// that party is loaded again from the database and the highlighted row is ignored. The
        /// highlighted row's cells are used only when Fn_sysid is 0.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                DgvParty.Focus();
                if ((DgvParty.Rows.Count > 0) && (DgvParty.CurrentRow.Selected == true))
                {
                    int Rowindx = DgvParty.CurrentRow.Index;
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    // These fields are cleared first, so when the database lookup finds no row
                    // they stay blank instead of showing the previous party.
                    txtadd.Text = "";
                    txttown.Text = "";
                    txtpan.Text = "";

                    DataTable DtName = new DataTable();
                    if (Fn_sysid != 0)
                    {
                        DtName = new DataTable();
                       SqlDataAdapter SqlAdt = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                        SqlAdt.Fill(DtName);
                        if (DtName.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(DtName.Rows[0]["fn_sysid"].ToString().Trim());
                            txtPartyName.Text = DtName.Rows[0]["Name"].ToString().Trim();
                            // Joins the two address lines with ", ". If both are empty the box
                            // shows just ", ".
                            txtadd.Text = DtName.Rows[0]["Address1"].ToString().Trim() + ", " + DtName.Rows[0]["Address2"].ToString().Trim();
                            txttown.Text = DtName.Rows[0]["Town"].ToString().Trim();
                            // The mobile number is kept in the mobile field as well as shown in
                            // txtCustMobNo.
                            mobile = DtName.Rows[0]["Mobile"].ToString().Trim();
                            txt_TIN1.Text = DtName.Rows[0]["Tin"].ToString().Trim();
                            txtpan.Text = DtName.Rows[0]["pan"].ToString().Trim();
                            txt_Lic1.Text = DtName.Rows[0]["lic1"].ToString().Trim() + ", " + DtName.Rows[0]["lic2"].ToString().Trim() + ", " + DtName.Rows[0]["lic3"].ToString();
                            txtCustMobNo.Text = DtName.Rows[0]["Mobile"].ToString().Trim();
                            txtCustSrin.Text = DtName.Rows[0]["srin"].ToString().Trim();
                            // The state combo is set from the first two characters of the Tin
                            // value, or "0" when the value is not 15 characters long.
                            cmState.SelectedValue = GetSateCode(DtName.Rows[0]["Tin"].ToString().Trim());
                        }
                    }
                    else
                    {
                        // Every cell read here is converted from the bound row, so the grid must
                        // carry the columns of the party query.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[Rowindx].Cells["fn_sysid"].Value.ToString().Trim());
                        txtPartyName.Text = DgvParty.Rows[Rowindx].Cells["Name"].Value.ToString().Trim();
                        txtadd.Text = DgvParty.Rows[Rowindx].Cells["Address1"].Value.ToString().Trim() + ", " + DgvParty.Rows[Rowindx].Cells["Address2"].Value.ToString().Trim();
                        txttown.Text = DgvParty.Rows[Rowindx].Cells["Town"].Value.ToString().Trim();
                        txt_TIN1.Text = DgvParty.Rows[Rowindx].Cells["Tin"].Value.ToString().Trim();
                        txt_Lic1.Text = DgvParty.Rows[Rowindx].Cells["lic1"].Value.ToString().Trim() + ", " + DgvParty.Rows[Rowindx].Cells["lic2"].Value.ToString().Trim() + ", " + DgvParty.Rows[Rowindx].Cells["lic3"].Value.ToString().Trim();
                        txtpan.Text = DgvParty.Rows[Rowindx].Cells["Pan"].Value.ToString().Trim();
                        txtCustMobNo.Text = DgvParty.Rows[Rowindx].Cells["Mobile"].Value.ToString().Trim();
                        txtCustSrin.Text = DgvParty.Rows[Rowindx].Cells["srin"].Value.ToString().Trim();
                        cmState.SelectedValue = GetSateCode(DgvParty.Rows[Rowindx].Cells["Tin"].Value.ToString().Trim());
                    }

                    txtPartyName.SelectionStart = 0;
                    // Selects text from the start of the name box, covering as many characters as
                    // GlobStr holds.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;

                    // After a party is chosen, the Enter key is passed on with txtSalesMan as the
                    // next field.
                    GlobalClass.navi(e, txtSalesMan);
                }
            }
        }
        /// <summary>
        /// A 15-character input returns its first two characters, so a value starting "27" gives
        /// "27". Any other length, such as 10, gives "0".
        /// </summary>
        private string GetSateCode(string Gstin)
        {
            string StateCode = "0";
            if (Gstin.Length == 15)
            {
                StateCode = Gstin.Substring(0, 2).ToString();
            }
            return StateCode;
        }
        /// <summary>
        /// Clears the party detail fields, sets the discount to 0 and drops the link by setting
        /// Fn_sysid to 0. It also sets FlgParty to 1 and puts the cursor in txtSuplName.
        /// </summary>
        private void ClearParty()
        {
            txtCustSrin.Text = "";
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtDrugLic1.Text = "";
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
    }
}
