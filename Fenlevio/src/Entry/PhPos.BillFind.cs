/*
 * Finds past sales bills and reopens one in the point-of-sale form. Typing in the find box runs a
 * SQL query over invoices in the selected date range. The query covers one branch, or the branch
 * list in GlobalClass.Brnids when merge is ticked, and fills the PosBillFind table behind
 * DGV_Find. Entering a grid row copies that bill's header into the form and loads its lines
 * through disp_Sales. It then highlights the payment button and locks editing by age, position or
 * GST flag. Doctor names autocomplete through SearchText2, which filters a DataView. Small
 * handlers toggle print mode, bill preview and the column-settings panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
 
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using Microsoft.SqlServer.Server;
using MySql.Data.MySqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Reflection.Emit;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Fires when the user enters a find-grid cell. The cell names are the column aliases from
        /// the find query, so BillNo is invno, Name is addr1, Doctor is tranname and Type is
        /// derived from cacr. Renaming an alias in txtSaleFind_TextChanged breaks the matching read
        /// here.
        /// </summary>
        void DGV_Find_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            flgg = 1;
            if (DGV_Find.Rows.Count > 0)
            {
                // Header fields come from CurrentRow. The branch, sysno and invoice date used
                // further down come from e.RowIndex instead.
                txtPaidAmt.Value = Convert.ToDouble(DGV_Find.CurrentRow.Cells["transadv"].Value.ToString());
                InvnoGlobal = DGV_Find.CurrentRow.Cells["BillNo"].Value.ToString();
                panelBillNo.Text = InvnoGlobal;
                txtInvDt.Value = Convert.ToDateTime(DGV_Find.CurrentRow.Cells["InvDate1"].Value.ToString());
                dateRemind.Value = Convert.ToDateTime(DGV_Find.CurrentRow.Cells["InvDate1"].Value.ToString());
                sysnoGlobal = DGV_Find.CurrentRow.Cells["sysno"].Value.ToString();
                txtPosCustName.Text = DGV_Find.CurrentRow.Cells["Name"].Value.ToString();
                txtCustAddr.Text = DGV_Find.CurrentRow.Cells["addr2"].Value.ToString();
                txtDoctorName.Text = DGV_Find.CurrentRow.Cells["Doctor"].Value.ToString();
                txtCardNo.Text = DGV_Find.CurrentRow.Cells["licno"].Value.ToString();
                txt_ContactNo.Text = DGV_Find.CurrentRow.Cells["Mobile"].Value.ToString();
                txtDiscP.Text = DGV_Find.CurrentRow.Cells["discper"].Value.ToString();
                txtDiscAmt.Text = DGV_Find.CurrentRow.Cells["cramt"].Value.ToString();
                Fn_sysid = Convert.ToInt32(DGV_Find.CurrentRow.Cells["fn_sysid"].Value);
            }
            // New rows are turned off on the sale grid before disp_Sales refills it, so no empty
            // entry row shows under a reopened bill.
            DGV_Sale.AllowUserToAddRows = false;
            sysnoGlobal = DGV_Find.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
            // A blank brnid keeps the BrnidG from the previous selection, so disp_Sales then loads
            // lines from that branch.
            if (DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value != null && DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString() != "")
            {
                BrnidG = Convert.ToInt32(DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString());
            }
            // The order matters: lines load first, then the payment type, then the lock state, and
            // Refresh1 runs last.
            disp_Sales(BrnidG, sysnoGlobal);
            CheckCashCredit();
            if (DGV_Find.Rows.Count > 0)
            {

                // invdate is formatted with SQL style 103 (dd/mm/yyyy), so it is reordered by
                // DMY_To_YMD before parsing. The lock check measures against the current clock.
                UserSecurity(Convert.ToDateTime(GlobalClass.DMY_To_YMD(DGV_Find.Rows[e.RowIndex].Cells["invdate"].Value.ToString())), DateTime.Now);
            }
            
            Refresh1();
        }

        /// <summary>
        /// Decides whether the loaded bill can still be edited. The limits come from the first
        /// dtUsermenu row: NoDays is the allowed age in days and NoVoch is the allowed position
        /// among the listed bills. With no dtUsermenu row both limits stay 0. Then any row locks,
        /// because Row from the query starts at 1.
        /// </summary>
        void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int noVoch = 0, noDays = 0, gstchkd = 0;

            if (dtUsermenu.Rows.Count > 0)
            {
                noVoch = Convert.ToInt32(dtUsermenu.Rows[0]["NoVoch"].ToString());
                noDays = Convert.ToInt32(dtUsermenu.Rows[0]["NoDays"].ToString());
            }

            DateTime Date1 = InvoiceDate;
            DateTime Date2 = CurrentDate;
            TimeSpan ts = Date2.Subtract(Date1);
            if (DGV_Find.Rows.Count > 0)
            {
                // The local gstchkd holds the "Row" cell, the ROW_NUMBER position counted from the
                // newest sysno, so 1 is the latest bill in the list.
                gstchkd = Convert.ToInt32(DGV_Find.CurrentRow.Cells["Row"].Value);
            }            
            // Example: with NoDays 3 and NoVoch 5, a bill 4 days old locks on age. A bill from
            // today at Row 6 locks on position. A bill from today at Row 2 goes on to the GST
            // check.
            if ((ts.Days > noDays)||( gstchkd> noVoch))
            {
                panelRBR.Enabled = false;
                txtDiscP.Enabled = false;
                txtDiscAmt.Enabled = false;
                txtBarcdPrd.Enabled = false;
                panelMBT.Enabled = false;
                panelClstk.Enabled = false;
                panelClstk.Text = "Invoice Locked";
            }
            else if ((DGV_Find.CurrentRow.Cells["gstchkd"].Value != null) && (DGV_Find.CurrentRow.Cells["gstchkd"].Value.ToString() == "1"))
            {
                panelRBR.Enabled = false;
                txtDiscP.Enabled = false;
                txtDiscAmt.Enabled = false;
                txtBarcdPrd.Enabled = false;
                panelMBT.Enabled = false;
                panelClstk.Enabled = false;
                panelClstk.Text = "GST-1 Data Locked";
            }
            else
            {
                panelRBR.Enabled = true;
                txtDiscP.Enabled = true;
                txtDiscAmt.Enabled = true;
                txtBarcdPrd.Enabled = true;
                panelMBT.Enabled = true;
                panelClstk.Enabled = true;
                panelClstk.Text = "";
            }
        }

        /// <summary>
        /// Maps the Type text of the current row to the PmtTyp code and paints the matching button
        /// red and the rest black. A null or unmatched Type leaves PmtTyp and the button colours as
        /// they were.
        /// </summary>
        void CheckCashCredit()
        {
            if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Credit")
            {
                PmtTyp = "crdt";
                BtnCrdt.ForeColor = Color.Red;
                BtnCash.ForeColor = Color.Black;
                BtnCard.ForeColor = Color.Black;
                btnUpi.ForeColor = Color.Black;
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Cash")
            {
                PmtTyp = "ca";
                BtnCash.ForeColor = Color.Red;
                BtnCrdt.ForeColor = Color.Black;
                BtnCard.ForeColor = Color.Black;
                btnUpi.ForeColor = Color.Black;
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Card")
            {
                PmtTyp = "cd";
                BtnCard.ForeColor = Color.Red;
                BtnCash.ForeColor = Color.Black;
                BtnCrdt.ForeColor = Color.Black;
                btnUpi.ForeColor = Color.Black;
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "UPI")
            {
                PmtTyp = "cd";
                btnUpi.ForeColor = Color.Red;
                BtnCash.ForeColor = Color.Black;
                BtnCrdt.ForeColor = Color.Black;
                BtnCard.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Runs the bill search on every text change and rebinds DGV_Find to a new DataView stored
        /// in DvSaleInv.
        /// </summary>
        void txtSaleFind_TextChanged(object sender, EventArgs e)
        {
           
                String str = "";
                if (chkMergeInv.Checked == false)
                {
                    // Single-branch form: it filters on BrnidG, the sale type and the from/to
                    // dates, and skips rows whose waybilno is 'SALES'. The typed text is matched
                    // as a prefix on mobile, invno, Name and tranname and as a substring of the
                    // amount. Typing "98" finds mobiles starting with 98 and an amount such as
                    // 1980.
                    str = "select invmaster.gstchkd," + "ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row," + "userinfo.username as UserName,convert(nvarchar(10),invdt,103) as " + "'InvDate',convert(nvarchar(10),invdt,101) as 'INVDATE1'," + "invno as 'BillNo',invamt as 'Amount',transadv,case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' " + "when cacr = 3 then 'Card' end as 'Type',discper as discper," + "cramt,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid," + "Invmaster.addr1 'Name',invmaster.drvname as 'AccountName',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.licno from invmaster,userinfo where " + " invmaster.brnid='" + BrnidG + "' and " +
                        " vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.waybilno <> 'SALES' and (Mobile like @find + '%' or invno like @find + '%' or Name like @find + '%' or CONVERT(varchar(20), invmaster.invamt) like '%' + @find + '%' or tranname like @find + '%') and invmaster.usrid = userinfo.userid    order by sysno desc";
                }
                else
                {
                    // Merged form: the same query, but with brnid IN the list in
                    // GlobalClass.Brnids, so bills from several branches show together.
                    str = "select invmaster.gstchkd," + "ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row," + "userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'InvDate',convert(nvarchar(10),invdt,101) as " + "'INVDATE1',invno as 'BillNo',invamt as 'Amount',transadv,case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' " + "when cacr = 3 then 'Card' end as 'Type',discper as discper," + "cramt,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid," + "Invmaster.addr1 'Name',invmaster.drvname as 'AccountName',Invmaster.Addr2,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.licno from invmaster,userinfo where " + " invmaster.brnid IN (" + GlobalClass.Brnids + ") " + " and vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.waybilno <> 'SALES' and (Mobile like @find + '%' or invno like @find + '%' or Name like @find + '%' or CONVERT(varchar(20), invmaster.invamt) like '%' + @find + '%' or tranname like @find + '%') and invmaster.usrid = userinfo.userid   order by sysno desc";
                }
               
            if (str != "")
            {
                // The table is cleared first because Fill appends, and without this every
                // keystroke would stack old results under the new ones.
                QblDs.Tables["PosBillFind"].Rows.Clear();
                SqlDataAdapter sd = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                // Only the search text goes in as a parameter, trimmed. Branch, type and dates are
                // concatenated into the SQL text.
                sd.SelectCommand.Parameters.AddWithValue("@find", txtSaleFind.Text.Trim());
                sd.Fill(QblDs.Tables["PosBillFind"]);
                DvSaleInv = new DataView(QblDs.Tables["PosBillFind"]);
                DGV_Find.DataSource = DvSaleInv;
                lblInvRows.Text = "Total Row(s) : " + DGV_Find.Rows.Count.ToString();
            }

        }
        /// <summary>
        /// Keeps the trimmed contact number in mobileG when the field loses focus.
        /// </summary>
        void txt_ContactNo_Leave(object sender, EventArgs e)
        {
            mobileG = txt_ContactNo.Text.Trim();
        }
        /// <summary>
        /// A right-click flips the save button between two modes. The LightPink back colour itself
        /// marks "Only Save" mode, and the teal colour marks save and print.
        /// </summary>
        private void panelMBT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (panelMBT.Style.BackColor2.Color == Color.LightPink)
                {
                    panelMBT.Style.BackColor2.Color = Color.FromArgb(0, 192, 192);
                    panelMBT.Text = "Save && Print F4";
                }
                else
                {
                    panelMBT.Style.BackColor2.Color = Color.LightPink;
                    panelMBT.Text = "Only Save F4";
                }
            }
        }
        /// <summary>
        /// Flips the global bill-preview flag. The menu text shows the state after the click.
        /// </summary>
        private void billPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalClass.POSBillPreview == false)
            {
                GlobalClass.POSBillPreview = true;
                billPreviewToolStripMenuItem.Text = "Bill Preview On";
            }
            else
            {
                GlobalClass.POSBillPreview = false;
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            }
        }
        /// <summary>
        /// Ticking or clearing merge changes which branch clause the find query uses. FindInvDtData
        /// is called to reload.
        /// </summary>
        void chkMergeInv_CheckValueChanged(object sender, EventArgs e)
        {
            FindInvDtData();
        }
        /// <summary>
        /// Enter moves focus to the next visible field: address first, then doctor, and the contact
        /// number otherwise.
        /// </summary>
        void txtPosCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtCustAddr.Visible == true)
                    txtCustAddr.Focus();
                else if (txtDoctorName.Visible == true)
                    txtDoctorName.Focus();
                else
                    txt_ContactNo.Focus();
            }
        }
        void txtReceiveAmt_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Navigation runs first for every key. The autocomplete below runs only when
        /// GlobalClass.AlowFarma is set.
        /// </summary>
        void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txt_ContactNo.Visible == true)
            { GlobalClass.navi(e, txt_ContactNo); }
            else
            { GlobalClass.navi(e, txtReceiveAmt); }
            if (GlobalClass.AlowFarma)
            {
                // These keys are dropped because [, ] and % carry meaning inside the LIKE patterns
                // that SearchText2 builds.
                if ((e.KeyChar == '[')||(e.KeyChar==']')||(e.KeyChar=='%'))
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar != '\r')
                    {
                        // The key is appended before the backspace check, so on backspace the last
                        // two characters are dropped: the backspace itself and the character
                        // before it. For example, "SMI" plus backspace gives "SM", and a lone
                        // backspace gives "".
                        gbstr += e.KeyChar.ToString();
                        if (e.KeyChar == 8)
                        { gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0)); }
                        gbstr = SearchText2(gbstr, dvDocts.ToTable(), "Name", "Town", txtDoctorName, dgvDocts, e, "Docid");
                    }
                    // On Enter the doctor id is taken from the first filtered row. An empty name
                    // clears DocidGlobal.
                    if (e.KeyChar == 13)
                    {
                        if (txtDoctorName.Text == "")
                        {
                            DocidGlobal = "";
                        }
                        else
                        {
                            if (dgvDocts.Rows.Count > 0)
                            { DocidGlobal = dgvDocts.Rows[0].Cells["Docid"].Value.ToString(); }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Filters dtFetch by the typed text gbstr and autocompletes txtName with the first match.
        /// A comma splits the text: the part before the comma matches F1 and the part after it
        /// matches F2. A space inside the F1 part adds a second condition that must appear later in
        /// F1. Single quotes are doubled so the text stays inside the filter literals.
        /// </summary>
        string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {

            // Cleared first so that no id from an earlier match is left behind when nothing
            // matches now.
            GlobalClass.GId = "";
            DataView dv = new DataView(dtFetch);
            string gbRevStr = "";
            if (gbstr.IndexOf(",") != -1)
            {
                int i = (int)0;
                i = gbstr.IndexOf(",", i); string f1 = "", f2 = "";
                f1 = gbstr.Substring(0, i);
                f2 = gbstr.Substring(i, gbstr.Length - i).Replace(",", "");
                if (f1.IndexOf(" ") != -1)
                {
                    int j = (int)0;
                    j = f1.IndexOf(" ", j);
                    // Example: "AB CD,X" gives j 2 and gbRevStr " CD". The filter becomes Name
                    // like 'AB%', Name like '% CD%' and Town like 'X%'.
                    gbRevStr = gbstr.Substring(j, (gbstr.IndexOf(",") - j));
                    dv.RowFilter = F1 + " like '" + f1.Substring(0, j).Replace("'", "''") + "%' and " + F1 + " like '%" + gbRevStr.Replace("'", "''") + "%' and " + F2 + " like '" + f2.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    // Without a space the F2 part matches anywhere: "SMI,DEL" gives Name like
                    // 'SMI%' and Town like '%DEL%'.
                    dv.RowFilter = F1 + " like '" + f1.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + f2.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int i = (int)0;
                    i = gbstr.IndexOf(" ", i);
                    gbRevStr = gbstr.Substring(i, gbstr.Length - i);
                    // Example: "RA KU" keeps Name like 'RA%' and adds Name like '% KU%', so "RAM
                    // KUMAR" matches.
                    dv.RowFilter = F1 + " like '" + gbstr.Substring(0, i).Replace("'", "''") + "%' and " + F1 + " like '%" + gbRevStr.Replace("'", "''") + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        {
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtName.SelectionLength = gbstr.Length;
                        }
                    }
                }
            }
            // With no match the key is left unhandled and the textbox takes it as a normal
            // keystroke.
            if (dv.Count == 0)
            {
                e.Handled = false;
            }
            else
            {
                // With a match the grid is bound, the first row's F1 value replaces the text and
                // its ID goes to GlobalClass.GId. The key is marked handled so it is not typed a
                // second time.
                DgvS.DataSource = dv;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }

                GlobalClass.SetRowIndex = 0;
                e.Handled = true;
            }

            // Selects the auto-filled remainder so that the next key replaces it. Typed "SM" with
            // first match "SMITH" gives start 2 and length 3. With a space term the selection
            // starts after the first occurrence of gbRevStr.
            if (dv.Count > 0)
            {
                if (gbRevStr != "" && txtName.Text.Length > 0)
                {
                    txtName.SelectionStart = txtName.Text.IndexOf(gbRevStr, StringComparison.OrdinalIgnoreCase) + gbRevStr.Length;
                    txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(gbRevStr, StringComparison.OrdinalIgnoreCase) + gbRevStr.Length);
                }
                else if (txtName.Text.Length > 0)
                {
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }
            // The accumulated text is returned for the caller to keep between keystrokes.
            return gbstr;
        }
        /// <summary>
        /// Entering the barcode box clears it and resets BarSearch, so each scan starts fresh, and
        /// hides the short-expiry panel.
        /// </summary>
        void txtBarcdPrd_Enter(object sender, EventArgs e)
        {
            PanelHideShortExp.Visible = false;
            txtBarcdPrd.Text = "";
            BarSearch = 0;
        }
        /// <summary>
        /// Toggles the column-settings panel and its product checklist together, bringing the panel
        /// to the front when shown.
        /// </summary>
        private void columnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible == true)
            {
                PanelChkLDgv.Visible = false;
                chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }
        }

        /// <summary>
        /// Close button for the column-settings panel.
        /// </summary>
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
    }
}
