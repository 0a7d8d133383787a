/*
 * Saves a purchase invoice header from the form and attaches the challan lines ticked in
 * dgvChallanDtls to it. It also links or unlinks return lines for replacement, rewrites the
 * invoice's tax breakdown, and handles the product and tax pickers on the purchase grid. The
 * shared field sysnoGlobal ties these together: zero means no invoice exists yet. SaveChalToPurch
 * inserts the header and sets the field, and PurRtnReplaceInPurch calls GenerateSysno. Both then
 * write their line updates as one batched command, reload the invoice through DispSinglePurInv and
 * refresh buttons with BtnVisible. The tax search handlers share GlobalClass.SetRowIndex as the
 * highlighted row.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Web.UI;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        private void SaveChalToPurch()
        {
            string billNo = txtBillNo.Text.Trim();
            // Dates are built as month/day/year text with no zero padding, so 3 May 2024 becomes
            // "5/3/2024". They are sent as text parameters, and the server turns them into dates.
            string billDt = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year; //".....bill Date
            string recDt = txtReceDt.Value.Month + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year; //".....Recevied Date
            string InpDt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
            // Combo indices are shifted by one so the first entry is stored as 1. If nothing is
            // selected (index -1), the stored value is 0.
            int salType = cmbSaletype.SelectedIndex + 1;
            int crd = cmbcrd.SelectedIndex + 1;
            // The godown id stays "0" when the godown combo has no items. Otherwise the selected
            // value is used.
            string godwnId = "0";
            if (cmbGodwn.Items.Count > 0)
            {
                godwnId = cmbGodwn.SelectedValue.ToString();
            }
            string partyName = txtPartyName.Text.ToString();
            decimal totAmt = Convert.ToDecimal(txttot.Value);//.....Total Bill Amount
            int branchId = GlobalClass.GlobalBrID;//.....branch
            int finYear = GlobalClass.GlobalAcYear;
            double pyDis = txtDiscp.Value;
            string note = txtNote.Text.Trim();
            int partyId = Fn_sysid;
            string phone = mobile;
            string addr1 = "", addr2 = "";
            string[] addr;
            // The address is split on '/'. "12 Main St / Near Park" gives addr1 "12 Main St" and
            // addr2 "Near Park". Text without a '/' leaves both parts empty, and any segments
            // after the second are dropped.
            if (txtAddress.Text.Contains("/"))
            {
                addr = txtAddress.Text.Split('/');
                addr1 = addr[0].Trim();
                addr2 = addr[1].Trim();
            }
            // Only the first '/' segment is stored as the town. Text with no '/' is stored whole.
            string[] town = txtTownCity.Text.Split('/');//.... 0-Town 1-dist
            string townCity = town[0];
            // The first segment is the tin. The licence is read only when there are at least three
            // segments: "T1/P1/L1" gives tin "T1" and licNo "L1", and the middle segment is not
            // used here.
            string[] tinPanLi = txtTinPanLi.Text.Split('/');//.... Party PanNo
            string tin = tinPanLi[0];
            string licNo = "";
            if (tinPanLi.Length > 2)
            {
                licNo = tinPanLi[2];
            }
            string rem = "";
            int crId = GCrNoteId;
            int drId = GDrNoteId;
            string tranid = "0";
            // The transporter id defaults to "0" when no transport account is selected.
            if (cmbTransAc.SelectedValue != null)
            {
                tranid = cmbTransAc.SelectedValue.ToString();
            }
            string waybilno = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int nocase = txtNoCase.Value;
            double transamt = txtTransAmt.Value;
            string drvname = txtTypeOfGoods.Text.Trim();
            string lrdt = txtLrDt.Value.Month + "/" + txtLrDt.Value.Day + "/" + txtLrDt.Value.Year;//...lrdt

            // This reset runs after tranid was read, so clearing the combo text does not change
            // the value being saved.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            // These values follow sys in the insert's column list and are matched to it by
            // position. So @note lands in crnote, @pyDis in discper, and the two literal zeros
            // fill pydis and site. Adding a column means editing both lists in the same order.
            rem = "@billNo,@salType,@crd,@vcType,@partyId,@partyName"
                + ",@addr1,@addr2,@townCity,@phone"
                + ",@tin,@licNo,@totAmt,@crId,@note,@crAmt"
                + ",@drId,@drAmt,@finYear,@pyDis"
                + ",0,0,@userId,@brnId,@godwnId"
                + ",@macAbr,@nocase,@lrno"
                + ",@waybilno,@tranid,@tranname,@transamt"
                + ",@drvname";
            // The header is inserted only while no invoice exists. A later call with sysnoGlobal
            // already set skips straight to attaching lines.
            if (sysnoGlobal == 0)
            {
                // Fetches the next purchase number for this voucher type, branch and year. It is
                // shown in txtSys and stored in the sys column.
                string prfcode = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
                txtSys.Text = prfcode;
                SqlCommand cm = new SqlCommand();
                cm.Connection = GlobalClassSqlSev.Sqlcon;
                // The trailing select scope_identity() returns the identity of the new invmaster
                // row, which ExecuteScalar reads. The received date fills rcvdt, the bill date
                // fills invdt, chdt and orderdt, usrdt takes the server time, and drnote is left
                // empty.
                cm.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values(@sys," + rem + ",@recDt,@billDt,getdate(),@billDt,@lrdt,'',@billDt);select scope_identity()";
                // A null value is replaced with an empty string, so the parameter always carries a
                // value.
                cm.Parameters.AddWithValue("@sys", (object)prfcode ?? "");
                cm.Parameters.AddWithValue("@billNo", billNo);
                cm.Parameters.AddWithValue("@salType", salType);
                cm.Parameters.AddWithValue("@crd", crd);
                cm.Parameters.AddWithValue("@vcType", (object)VcType ?? "");
                cm.Parameters.AddWithValue("@partyId", partyId);
                cm.Parameters.AddWithValue("@partyName", partyName);
                cm.Parameters.AddWithValue("@addr1", addr1);
                cm.Parameters.AddWithValue("@addr2", addr2);
                cm.Parameters.AddWithValue("@townCity", townCity);
                cm.Parameters.AddWithValue("@phone", (object)phone ?? "");
                cm.Parameters.AddWithValue("@tin", tin);
                cm.Parameters.AddWithValue("@licNo", licNo);
                cm.Parameters.AddWithValue("@totAmt", totAmt);
                cm.Parameters.AddWithValue("@crId", crId);
                cm.Parameters.AddWithValue("@note", note);
                // Credit and debit amounts are read straight from their controls rather than from
                // locals.
                cm.Parameters.AddWithValue("@crAmt", txtCrAmt.Value);
                cm.Parameters.AddWithValue("@drId", drId);
                cm.Parameters.AddWithValue("@drAmt", txtDrAmt.Value);
                cm.Parameters.AddWithValue("@finYear", finYear);
                cm.Parameters.AddWithValue("@pyDis", pyDis);
                cm.Parameters.AddWithValue("@userId", (object)GlobalClass.GlobalUserID ?? "");
                cm.Parameters.AddWithValue("@brnId", GlobalClass.GlobalBrID);
                cm.Parameters.AddWithValue("@godwnId", godwnId);
                cm.Parameters.AddWithValue("@macAbr", (object)GlobalClass.GlobalMacAbr ?? "");
                cm.Parameters.AddWithValue("@nocase", nocase);
                cm.Parameters.AddWithValue("@lrno", lrno);
                cm.Parameters.AddWithValue("@waybilno", waybilno);
                cm.Parameters.AddWithValue("@tranid", tranid);
                cm.Parameters.AddWithValue("@tranname", tranname);
                cm.Parameters.AddWithValue("@transamt", transamt);
                cm.Parameters.AddWithValue("@drvname", drvname);
                cm.Parameters.AddWithValue("@recDt", recDt);
                cm.Parameters.AddWithValue("@billDt", billDt);
                cm.Parameters.AddWithValue("@lrdt", lrdt);
                object val = cm.ExecuteScalar();
                // The identity comes back as a numeric object. It is converted through its text to
                // an int and kept in both int and string form for the rest of the form.
                sysnoGlobal = Convert.ToInt32(val.ToString());
                sysnoGlobal1 = sysnoGlobal.ToString();
                // Once the header exists, the purchase grid stops offering a blank new row.
                DGV_Purchase.AllowUserToAddRows = false;
            }
        
            // This also runs right after the insert above, because sysnoGlobal is now non-zero.
            if (sysnoGlobal != 0)
            {
                string rem1 = "";
                SqlCommand cm1 = new SqlCommand();
                cm1.Connection = GlobalClassSqlSev.Sqlcon;
                // Shared parameters are added once. Each ticked row gets its own parameters named
                // with its index, so row 3 uses @sysrec3 and @batchid3, and all updates run as one
                // batch.
                cm1.Parameters.AddWithValue("@sessnId", (object)SessnId ?? "");
                cm1.Parameters.AddWithValue("@sysno", sysnoGlobal);
                cm1.Parameters.AddWithValue("@billNo", billNo);
                cm1.Parameters.AddWithValue("@billDt", billDt);
                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    // Rows whose check cell is null are skipped, and only the value "1" counts as
                    // ticked.
                    if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null)
                    {
                        if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
                        {
                            // Each ticked row moves its invtran line to this invoice and session,
                            // and stamps the bill number and date on its batch record.
                            rem1 = rem1 + "update invtran set sessnid=@sessnId, sysno=@sysno where sysrec = @sysrec" + i + ";" + "update batchinfo set binvno=@billNo,binvdt=@billDt where batchid = @batchid" + i + ";";
                            cm1.Parameters.AddWithValue("@sysrec" + i, dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString());
                            cm1.Parameters.AddWithValue("@batchid" + i, dgvChallanDtls.Rows[i].Cells["batchid"].Value.ToString());
                        }
                    }
                }
                // The command runs only when at least one row was ticked.
                if (rem1.Trim() != "")
                {
                    cm1.CommandText = rem1;
                    cm1.ExecuteNonQuery();
                }
            }
            // The challan panel closes and the invoice is redisplayed even when no line was
            // attached.
            panelChallan.Visible = false;
            DispSinglePurInv(sysnoGlobal);
            BtnVisible();

        }
        /// <summary>
        /// Marks return lines as adjusted against the current invoice. If GenerateSysno leaves
        /// sysnoGlobal at zero, nothing is written, but the panel still closes and the display
        /// refreshes.
        /// </summary>
        private void PurRtnReplaceInPurch()
        {
            if (sysnoGlobal == 0)
            {
                GenerateSysno();
            }
            string billNo = txtBillNo.Text.Trim();
            if (sysnoGlobal != 0)
            {
                string rem1 = "";
                SqlCommand cm1 = new SqlCommand();
                cm1.Connection = GlobalClassSqlSev.Sqlcon;
                cm1.Parameters.AddWithValue("@sessnId", (object)SessnId ?? "");
                cm1.Parameters.AddWithValue("@billNo", billNo);
                cm1.Parameters.AddWithValue("@chlAdjSysId", sysnoGlobal);
                // Unlike SaveChalToPurch, this writes every row whose check cell is not null.
                // Ticked rows get chlno set to the bill number and chladjsysid set to this
                // invoice, unticked rows have both cleared, and both kinds mark their own
                // invmaster row 'Exp Adjust'.
                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null)
                    {
                        if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
                        {
                            rem1 = rem1 + "update invmaster set rem='Exp Adjust' where sysno=@sysno" + i + ";" + "update invtran set sessnid=@sessnId, chlno=@billNo,chladjsysid=@chlAdjSysId where sysrec = @sysrec" + i + ";";
                        }
                        else
                        {
                            rem1 = rem1 + "update invmaster set rem='Exp Adjust' where sysno=@sysno" + i + ";" + "update invtran set sessnid=@sessnId, chlno='',chladjsysid='0' where sysrec = @sysrec" + i + ";";
                        }
                        // A null sysno cell is sent as an empty string. Parameters are
                        // index-suffixed, as in SaveChalToPurch.
                        cm1.Parameters.AddWithValue("@sysno" + i, dgvChallanDtls.Rows[i].Cells["sysno"].Value ?? "");
                        cm1.Parameters.AddWithValue("@sysrec" + i, dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString());
                    }
                }
                if (rem1 != "")
                {
                    cm1.CommandText = rem1;
                    // The timeout is in seconds, giving the large batch 6000 s before the command
                    // fails.
                    cm1.CommandTimeout = 6000;
                    cm1.ExecuteNonQuery();
                }
            }
            panelChallan.Visible = false;
            DispSinglePurInv(sysnoGlobal);
            BtnVisible();
        }
        private void updateVatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGst();    
        }
        /// <summary>
        /// Replaces all invtaxinfo rows for the current invoice with one row per DGV_InvTax row,
        /// using a single batch of a delete followed by inserts. Empty cells count as 0. If the
        /// grid has no rows, nothing runs and the stored rows stay as they were.
        /// </summary>
        private void UpdateGst()
        {
            string s = "";
            if (DGV_InvTax.Rows.Count > 0)
            {
                s = "delete from invtaxinfo where sysno='" + sysnoGlobal + "';";
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    int taxid = 0; 
                    decimal prdvalue = 0; decimal taxamt = 0; decimal mrpamt = 0; decimal crnote = 0; decimal drnote = 0;
                    decimal cgst = 0; decimal sgst = 0; decimal igst = 0; decimal cess = 0;
                    if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        prdvalue = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        // The ColDiscAmt cell is what feeds the mrpamt column.
                        mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        crnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        drnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null)
                    {
                        cgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null)
                    {
                        sgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null)
                    {
                        igst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCess"].Value != null)
                    {
                        cess = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                    }
                    // Values are written into the SQL as quoted text, and the branch comes from
                    // the current login, not from the grid.
                    s = s + "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values('" + sysnoGlobal + "','" + taxid + "','" + prdvalue + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + GlobalClass.GlobalBrID + "','" + cgst + "','" + sgst + "','" + igst + "','" + cess + "');";
                }
                if (s != "")
                {
                    SqlCommand cmptx = new SqlCommand(s, GlobalClassSqlSev.Sqlcon);
                    cmptx.ExecuteNonQuery();
                }
            }
        }
        #region [.................Replacement..............]
        private void tmenuReplacement_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Sale type "9" marks the current row as a replacement. The row turns light green
                // and its quantity cell opens for editing. ReplValue is called even when the grid
                // is empty.
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            ReplValue();

        }
        private void btnReplmnt_Click(object sender, EventArgs e)
        {
            // Replacement needs a supplier to be chosen. ReplMntAdd loads that supplier's lines,
            // and then every row is ticked by default.
            if (Fn_sysid != 0)
            {
                ReplMntAdd(Fn_sysid);
                for (int i = 0; i < dgvChallanInv.Rows.Count; i++)
                {
                    dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value = 1;
                }
            }
            else { MessageBox.Show("Supplier name not selected", "Message"); txtPartyName.Focus(); }
        }
        #endregion
        private void txt_prdName_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles product-code search mode. Green highlighting shows the mode
            // is on, and the other colour is restored when it is off.
            if (GlobalClass.PurchasePrdCodeSearch == false)
            {
                GlobalClass.PurchasePrdCodeSearch = true;
                txt_prdName.FocusHighlightColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                GlobalClass.PurchasePrdCodeSearch = false;
                txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            }

        }

        private void txt_prdName_Enter(object sender, EventArgs e)
        {
            // On entering the box, the scan setting decides the search mode. The off branch leaves
            // the highlight colour unchanged.
            if (GlobalClass.PurPrdCodeScan == true)
            {
                GlobalClass.PurchasePrdCodeSearch = true;
                txt_prdName.FocusHighlightColor = System.Drawing.Color.LightGreen;

            }
            else
            {
                GlobalClass.PurchasePrdCodeSearch = false;
            }
        }
        private void txtTaxesOnSrch_TextChanged(object sender, EventArgs e)
        {
            // Tax type 1 is listed for the ColumnTaxType cell and type 2 for ColumnSTax, filtered
            // by branch and description prefix. Quotes are doubled so typed text stays inside the
            // filter literal: O'Neil becomes O''Neil.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
            {
                dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "' and taxdesc like '" + txtTaxesOnSrch.Text.Replace("'", "''") + "%'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSTax"])
            {
                dvTaxesOn.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "' and taxdesc like '" + txtTaxesOnSrch.Text.Replace("'", "''") + "%'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
            }
        }
        private void txtTaxesOnSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelTaxesOn.Visible == true)
            {
                if (dgvTaxesOn.Rows.Count > 0)
                {
                    // Up and Down move the shared SetRowIndex and clamp it to the range 0 to
                    // count-1. For example, Down on the last of 5 rows keeps it at 4. Any other
                    // key leaves it where it is.
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex -= 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (GlobalClass.SetRowIndex != dgvTaxesOn.Rows.Count - 1)
                        {
                            GlobalClass.SetRowIndex += 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = dgvTaxesOn.Rows.Count - 1;
                        }

                    }
                    // The picker's current cell is reset on every key press, so the highlight
                    // always follows SetRowIndex.
                    this.dgvTaxesOn.CurrentCell = this.dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpname"];
                }
                // Return applies the choice only on the tax-type column. On the STax column,
                // Return does nothing here.
                if (e.KeyCode == Keys.Return)
                {
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                    {

                        // DispPtaxStax uses the picker's current row, while taxid and stkgrpid are
                        // copied from the row at SetRowIndex. The two are the same row because of
                        // the sync above.
                        DispPtaxStax(dgvTaxesOn.CurrentRow.Cells["stkgrpid"].Value.ToString());
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["taxid"].Value.ToString();
                        DGV_Purchase.CurrentRow.Cells["Columnstkgrpid"].Value = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpid"].Value.ToString();
                        panelTaxesOn.Visible = false;
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                        DGV_Purchase.BeginEdit(true);
                        DGV_Purchase.BeginEdit(false);
                        DGV_Purchase.Focus();
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        // After the tax is set, focus returns to the quantity cell and the tax id
                        // is saved to the product.
                        SaveTaxiDInProducts();
                    }
                }
            }
        }
        private void txtTaxesOnSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.keypressSearchTextBox(txtTaxesOnSrch, dgvTaxesOn, dgvTaxesOn.Columns["taxdesc"].Index, e);
        }
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is always let through. When AllowModify is false, every other key is
            // swallowed, so the grid cannot be edited.
            if (e.KeyChar != (char)13)
            {
                if (AllowModify == false)
                {
                    e.Handled = true;
                }
                else
                {
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                        {
                            // Typing on a selected product-name cell disables the grid and opens
                            // the product picker. The picker is seeded with the typed key in upper
                            // case and that key is forwarded to txt_prdName_KeyPress. Search state
                            // (gbstr, BatchFilter, SetRowIndex) is reset, and flag is set to 2.
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                            KeyPressEventArgs e1 = new KeyPressEventArgs(e.KeyChar);
                            gbstr = "";
                            BatchFilter = false;
                            txt_prdName_KeyPress(txt_prdName, e1);
                            DGV_Prd.Dock = DockStyle.Fill;
                            DGV_Prd.BringToFront();
                            FetchPRD();
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;
                        }
                    }
                    else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                    {
                        // Typing on either tax column opens the tax picker with its first row
                        // highlighted.
                        ShowTaxes();
                        panelTaxesOn.Visible = true;
                        GlobalClass.SetRowIndex = 0;
                        txtTaxesOnSrch.Focus();
                    }
                    else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSTax"])
                    {
                        ShowTaxes();
                        panelTaxesOn.Visible = true;
                        GlobalClass.SetRowIndex = 0;
                        txtTaxesOnSrch.Focus();
                    }
                }
            }
        }
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            Fenlevio.Datasets.DataSetReport ds = new Fenlevio.Datasets.DataSetReport();
            ds.Tables["PurBillMargin"].Rows.Clear();
            // Runs the margin procedure for the invoice selected in DGV_Invoice, fills the typed
            // dataset table after clearing it, and previews it with the margin report.
            SqlDataAdapter da = new SqlDataAdapter("exec PurBilMrgn @sysno", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysno", DGV_Invoice.CurrentRow.Cells["sysno"].Value ?? "");
            da.Fill(ds.Tables["PurBillMargin"]);
            GlobalClass.PrintPreview(ds.Tables["PurBillMargin"], "purBillMargin.rpt");
        }
        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the keys accepted for the HSN code, then lets GlobalClass.navi handle moving
            // on to txtRemark.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }
        private void DGV_Purchase_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Each new row starts with the supplier's discount, DiscountSupl.
                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value = DiscountSupl;
            }
        }
        private void tsmAddNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }
        private void tsmEditPrd_Click(object sender, EventArgs e)
        {
            // The product id is read from the current purchase row before PrdEditData loads it.
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();

        }
        private void DgvParty_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column widths and alignment are set again on every formatting event, once the party
            // list has a discntper column.
            if (DgvParty.Rows.Count > 0 && DgvParty.Columns.Contains("discntper"))
            {
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["discntper"].Width = 40;
                DgvParty.Columns["discntper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        private void txtDueDt_ValueChanged(object sender, EventArgs e)
        {
        }
        private void txtReceDt_ValueChanged(object sender, EventArgs e)
        {

        }
        private void btnRateChklist_Click(object sender, EventArgs e)
        {
            // Loads the rate checklist for the selected invoice's supplier. It is limited to
            // products that appear in that invoice's lines in the current branch, joined through
            // invtran and batchinfo. Dates are shown as dd/mm/yyyy through convert style 103.
            SqlDataAdapter da = new SqlDataAdapter("select brnid,name,town,prdname,prdpack,invno,convert(nvarchar(10),invdt,103) invdt,mrp,prate,qty,sysprd,fn_sysid,sprate,linvno,convert(nvarchar(10),linvdt,103) linvdt,lname,ltown,dfamt from PurCkLst where  fn_sysid=@fnSysid and sysprd in (select distinct batchinfo.sysprd from invmaster,invtran,batchinfo where invmaster.sysno = invtran.sysno and invtran.batchid = batchinfo.batchid and invmaster.brnid=@brnId and invmaster.sysno=@sysno )", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@fnSysid", DGV_Invoice.CurrentRow.Cells["fn_sysid"].Value ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnId", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@sysno", DGV_Invoice.CurrentRow.Cells["sysno"].Value ?? "");
            // dtAllPrice and dvAllPrice are rebuilt on every click, so any earlier filter on the
            // view is lost.
            dtAllPrice = new DataTable();
            da.Fill(dtAllPrice);
            DgvRateCheck.DataSource = dtAllPrice;
            dvAllPrice = new DataView(dtAllPrice);
            DgvRateCheck.Visible = true;
            // Column headers are hidden when the checklist comes back empty.
            if (DgvRateCheck.Rows.Count > 0)
            {
                DgvRateCheck.ColumnHeadersVisible = true;
            }
            else
            {
                DgvRateCheck.ColumnHeadersVisible = false;
            }
            DgvRateCheckStyle();
        }
    }
}
