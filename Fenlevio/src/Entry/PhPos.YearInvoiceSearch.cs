/*
 * Handles several parts of the point-of-sale form: picking a customer and loading their account,
 * quick amount buttons, switching between MRP and retail-rate pricing, saving the bill format
 * name, and searching past invoices. Invoice search has two paths. A barcode search fills the
 * PosBillFind table in QblDs and shows it in DGV_Find. A year-invoice panel filters dvYearInv as
 * the user types, and double-clicking an invoice loads its lines into dtInvTran, which
 * DispInvTranData shows in place of the invoice list. The handlers share form fields such as
 * Fn_sysid, the customer fields ending in G and PmtTyp, and read branch, accounting year and
 * quantity settings from GlobalClass.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Datasets;
namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Takes fn_sysid from the clicked customer row and queries that account again. The query
        /// limits it to the current branch, the listed groups and a fmtran row for the current
        /// accounting year. The name, addresses, town, mobile, tin and licence are copied into the
        /// form's customer fields, and focus moves to the received amount. If the query finds
        /// nothing, the method returns with Fn_sysid already set to the grid value and the other
        /// customer fields left as they were.
        /// </summary>
        private void Customergrd_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Only the row count is checked, so the code relies on CurrentRow being set whenever
            // the grid has rows.
            if (Customergrd.Rows.Count > 0)
            {
                Fn_sysid = Convert.ToInt32(Customergrd.CurrentRow.Cells["fn_sysid"].Value);
                // The inner join to fmtran means an account with no fmtran row for GlobalAcYear
                // returns no rows, even if it exists in fmaster, and the method then exits early.
                SqlDataAdapter SqlSrch = new SqlDataAdapter("select "
                    + " fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',"
                    + "rtrim(fmaster.town) as 'Town',"
                    + "rtrim(fmaster.add1) as 'Address1',"
                    + "rtrim(fmaster.add2) as 'Address2',"
                    + "fmaster.pan as 'Pan',"
                    + "fmaster.lic1 as 'Lic',"
                    + "fmaster.tin as 'Tin',"
                    + "fmaster.mobile as 'Mobile',"
                    + "fmaster.Srin,"
                    + "fmaster.telno,fmtran.clbal "
                    + "from fmaster,groupinfo,fmtran "
                    + "where fmaster.fn_sysid = '" + Fn_sysid + "' "
                    + "and fmaster.fn_sysid = fmtran.fn_sysid "
                    + "and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' "
                    + "and fmaster.BrnId=groupinfo.brnid "
                    + "and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' "
                    + "and fmaster.grpid=groupinfo.grpid "
                    + "and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
                DataTable SqlSrchdt = new DataTable();
                SqlSrch.Fill(SqlSrchdt);
                if (SqlSrchdt.Rows.Count > 0)
                {
                    // Sets Fn_sysid again from the result row, so it holds the value the query
                    // confirmed.
                    Fn_sysid = Convert.ToInt32(SqlSrchdt.Rows[0]["fn_sysid"].ToString());
                }
                else
                {
                    return;
                }
                Pname = SqlSrchdt.Rows[0]["Name"].ToString();
                addr1G = SqlSrchdt.Rows[0]["Address1"].ToString();
                // When the billing-name box is visible, Address2 is taken from the address typed
                // in txtCustAddr instead of the account record, so a typed billing address is not
                // replaced by the stored one.
                if (txtBillingName.Visible == false)
                {
                    addr2G = SqlSrchdt.Rows[0]["Address2"].ToString();
                }
                else
                {
                    addr2G = txtCustAddr.Text.Trim();
                }

                townG = SqlSrchdt.Rows[0]["Town"].ToString();
                mobileG = SqlSrchdt.Rows[0]["Mobile"].ToString();
                tinG = SqlSrchdt.Rows[0]["Tin"].ToString();
                licnoG = SqlSrchdt.Rows[0]["Lic"].ToString();
                txtPosCustName.Text = SqlSrchdt.Rows[0]["Name"].ToString();
                // The address is taken from the current row of DGV_Find, but the guard checks
                // dgvfindinv. The address is copied only when DGV_Find also has a current row.
                if (dgvfindinv.Rows.Count > 0 && DGV_Find.CurrentRow != null)
                {
                    txtCustAddr.Text = DGV_Find.CurrentRow.Cells["addr2"].Value.ToString();
                }
                // Clears the party search text once a customer has been chosen, before focus moves
                // on.
                txtParty.Text = "";
                txtReceiveAmt.Focus();
            }
        }
        /// <summary>
        /// Puts the button caption into the received amount first, so that orgclr and btnfunc run
        /// after the new amount is already in place.
        /// </summary>
        private void Btn2000_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn2000.Text;
            orgclr();
            btnfunc(Btn2000);
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key to GlobalClass.navi with MskTDt as the target, linking the from-date
            // field to the to-date field.
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Toggles GlobalClass.POSON. Any value other than "MRP", including one never set, switches
        /// the mode to "MRP". The orange menu text and total box mark retail-rate mode, and MRP
        /// mode restores black text and a light yellow total.
        /// </summary>
        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            if (GlobalClass.POSON == "MRP")
            {
                GlobalClass.POSON = "Retail Rate";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Orange;
                txtTotAmt.BackColor = Color.Orange;
            }
            else
            {
                GlobalClass.POSON = "MRP";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                txtTotAmt.BackColor = Color.LightYellow;
            }
        }
        /// <summary>
        /// Converts both date fields with GlobalClass.YYYY_MM_DD and sets DGV_Find's DataSource to
        /// null, which empties that grid.
        /// </summary>
        private void BtnSwitchInv_Click(object sender, EventArgs e)
        {
            string StartDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string EndDt = GlobalClass.YYYY_MM_DD(MskTDt);
            DGV_Find.DataSource = null;
        }
        /// <summary>
        /// A non-blank name is saved both to the prjset row for this branch whose sname is
        /// PosBillFormatName and to GlobalClass.PosBillFormatName. A blank box changes neither.
        /// This is an UPDATE only, so if that prjset row does not exist nothing is stored, but the
        /// global value is still set.
        /// </summary>
        private void txtBillFormatName_Leave(object sender, EventArgs e)
        {
            if (txtBillFormatName.Text.Trim() != "")
            {
                SqlCommand sprofcm = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and sname= 'PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                sprofcm.Parameters.AddWithValue("@paths", txtBillFormatName.Text.Trim());
                sprofcm.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sprofcm.ExecuteNonQuery();
                GlobalClass.PosBillFormatName = txtBillFormatName.Text.Trim();
            }
        }
        private void txtReceiveAmt_DoubleClick(object sender, EventArgs e)
        {
            if (txtBillFormatName.Visible == false)
            {
                txtBillFormatName.Visible = true;
            }
            else
            {
                txtBillFormatName.Visible = false;
            }
            if (PmtTyp != "crdt" && txtTotAmt.Text != "" && txtReceiveAmt.Value < Convert.ToDouble(txtTotAmt.Text))
            {
                if (panelPaidAmt.Visible == false)
                {
                    panelPaidAmt.Visible = true;
                }
                else
                {
                    panelPaidAmt.Visible = false;
                }
            }
        }
        /// <summary>
        /// Opens a new modeless Payment window on each click.
        /// </summary>
        private void cmJioMoney_Click(object sender, EventArgs e)
        {
            Fenlevio.Jio.Payment QJMP = new Fenlevio.Jio.Payment();
            QJMP.Show();
        }
        private void txtBillingName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the billing name box goes straight on to ShowRecAmt.
            if (e.KeyChar == '\r')
            {
                ShowRecAmt();
            }
        }
        /// <summary>
        /// Changes only the caption here; the Checked state is what txtSaleFind_KeyPress tests
        /// before running a barcode search.
        /// </summary>
        private void chkBarcodeScan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarcodeScan.Checked == true)
            {
                chkBarcodeScan.Text = "Barcode Search";

            }
            else
            {
                chkBarcodeScan.Text = "";
            }
        }
        /// <summary>
        /// Runs a barcode search only when the search text is not blank, barcode mode is on, and
        /// Enter is pressed. It lists invoices of type SaleTypeV for this branch, dated from MskFDt
        /// to MskTDt inclusive, that contain a line whose batch matches the typed barcode.
        /// </summary>
        private void txtSaleFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSaleFind.Text.Trim()!="" && chkBarcodeScan.Checked == true)
            {
                if (e.KeyChar == '\r')
                {
                    // Clears the old rows first, because Fill appends to the existing PosBillFind
                    // table.
                    QblDs.Tables["PosBillFind"].Rows.Clear();

                    // The derived table b matches the text against either barcode or prdbarcd in
                    // the current accounting year. Because it is joined through invtran, an
                    // invoice with several matching lines appears once for each such line. The
                    // CASE turns cacr 1, 2 and 3 into Credit, Cash and Card; any other value
                    // leaves Type null.
                    string x2 = "select '0' AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',"
                        + "convert(nvarchar(10),invdt,101) as 'INVDATE1',"
                        + "invno as 'BillNo',"
                        + "invamt as 'Amount',"
                        + "case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',"
                        + "discper as discper,invmaster.sysno,'0' as locide,0 as qty,invmaster.usrid,"
                        + "'' as StkGrpName,"
                        + "'' as prdname,"
                        + "invmaster.brnid,invmaster.fn_sysid,"
                        + "Invmaster.addr1 'Name',Invmaster.Addr2 "
                        + ",Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,"
                        + "Invmaster.Name as AccountName "
                        + "from invmaster,invtran,userinfo, (select batchid, prdbarcd, barcode from  batchinfo where (barcode = @barcode or prdbarcd = @barcode) and acyear='" + GlobalClass.GlobalAcYear + "') b "
                        + "where invmaster.sysno = invtran.sysno "
                        + "and  invtran.batchid = b.batchid "
                        + "and  invmaster.brnid='" + GlobalClass.GlobalBrID + "' "
                        + "and invmaster.usrid = userinfo.userid "
                        + "and vctype='" + SaleTypeV + "' "
                        + "and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' "
                        + "and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' order by invmaster.sysno desc";
                    // Keeps the query text in GlobalClass.GlobalQry. The @barcode placeholder
                    // remains in that text, since its value is only bound on the adapter below.
                    GlobalClass.GlobalQry = x2;
                    if (x2 != "")
                    {
                        SqlDataAdapter pd1 = new SqlDataAdapter(x2, GlobalClassSqlSev.Sqlcon);
                        // Only the barcode is passed as a parameter; branch, year, voucher type
                        // and dates are already written into the query text.
                        pd1.SelectCommand.Parameters.AddWithValue("@barcode", txtSaleFind.Text.Trim());
                        pd1.Fill(QblDs.Tables["PosBillFind"]);
                    }
                    // Each search makes a new DataView over the refilled table and binds it,
                    // replacing the previous view in DvSaleInv.
                    DvSaleInv = new DataView(QblDs.Tables["PosBillFind"]);
                    DGV_Find.DataSource = DvSaleInv;
                    // Column layout runs only when rows came back. licno and gstchkd are not in
                    // the select, so these lines rely on the PosBillFind table already having
                    // those columns.
                    if (DGV_Find.Rows.Count > 0)
                    {
                        DGV_Find.Columns["INVDATE"].HeaderText = "Date";
                        DGV_Find.Columns["INVDATE"].Width = 70;
                        DGV_Find.Columns["billno"].Width = 80;
                        DGV_Find.Columns["licno"].HeaderText = "CardNo";
                        DGV_Find.Columns["licno"].Width = 80;
                        DGV_Find.Columns["Amount"].Width = 60;
                        DGV_Find.Columns["Row"].Visible = false;
                        DGV_Find.Columns["gstchkd"].Visible = false;
                        DGV_Find.Columns["INVDATE1"].Visible = false;
                        DGV_Find.Columns["UserName"].Visible = false;
                        DGV_Find.Columns["Name"].DisplayIndex = 5;
                        // With billing names enabled, Addr2 is shown under the heading BillingName
                        // and moved to display position 12; otherwise it is hidden.
                        if (GlobalClass.PosBillingName == true)
                        {
                            DGV_Find.Columns["Addr2"].Visible = true;
                            DGV_Find.Columns["Addr2"].HeaderText = "BillingName";
                            DGV_Find.Columns["Addr2"].DisplayIndex = 12;
                        }
                        else
                        {
                            DGV_Find.Columns["Addr2"].Visible = false;
                        }

                        DGV_Find.Columns["INVDATE"].Width = 70;
                        DGV_Find.Columns["sysno"].Visible = false;
                        DGV_Find.Columns["discper"].Visible = false;
                        DGV_Find.Columns["locide"].Visible = false;
                        DGV_Find.Columns["qty"].Visible = false;
                        DGV_Find.Columns["usrid"].Visible = false;
                        DGV_Find.Columns["Brnid"].Visible = false;
                        DGV_Find.Columns["StkGrpName"].Visible = false;
                        DGV_Find.Columns["prdname"].Visible = false;

                        DGV_Find.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
        }
        private void GrmntPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only when the sale grid still has lines. Answering No cancels
            // the close, and an empty sale closes without a prompt.
            if(DGV_Sale.Rows.Count > 0)
            {
                if (MessageBox.Show("POS is going to be closed?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void panelBatchTop_Click(object sender, EventArgs e)
        {

        }
        private void btnSrchInvClose_Click(object sender, EventArgs e)
        {
            // The same toggle both opens and closes the search panel, so this button closes it
            // when it is showing.
            SrchInvVisible();
        }
        /// <summary>
        /// Each call flips between the invoice search panel and the three main panels. Opening puts
        /// focus in txtYrInvSrch, and closing puts it back in txtBarcdPrd. Dock is set to Fill in
        /// both branches, so the panel keeps its layout whether shown or hidden.
        /// </summary>
        private void SrchInvVisible()
        {
            if (PanelSerchInvoice.Visible == false)
            {
                PanelSerchInvoice.Visible = true;
                PanelSerchInvoice.Dock = DockStyle.Fill;
                panelL.Visible = false;
                panelM.Visible = false;
                panelR.Visible = false;
                txtYrInvSrch.Focus();
            }
            else
            {
                PanelSerchInvoice.Visible = false;
                PanelSerchInvoice.Dock = DockStyle.Fill;
                panelL.Visible = true;
                panelM.Visible = true;
                panelR.Visible = true;
                txtBarcdPrd.Focus();
            }
        }

        private void dgvYearInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after every painted row and rewrites the label with the grid's row count.
            // Because the grid is bound to the filtered view, the count follows the current
            // filter.
            panelYearInvDown.Text = "Total Row(s) : " + dgvYearInv.Rows.Count.ToString();
        }

        private void txtYrInvSrch_TextChanged(object sender, EventArgs e)
        {
            // The guard reads dvYearInv.Table, so dvYearInv must already be bound to a table
            // before the user types.
            if (dvYearInv.Table.Rows.Count > 0)
            {
                // Wildcard characters are bracketed first, and single quotes are then doubled for
                // the filter string. For example, typing 50% gives 50[%], which matches a literal
                // percent sign.
                string srch = EscapeLikeValue(txtYrInvSrch.Text.Trim()).Replace("'", "''");
                // Mobile, invdate, Billno, Name and Doctor must start with the text, while amount
                // only needs to contain it after being converted to a string. Typing 98 matches a
                // mobile starting with 98, and also an amount such as 1980.5.
                dvYearInv.RowFilter = "Mobile like '"
                + srch + "%' "
                + "or invdate like '" + srch + "%' "
                + "or Billno like '" + srch + "%' "
                + "or Name like '" + srch + "%' "
                + "or Doctor like '" + srch + "%' "
                + " or Convert([amount],System.String) like '%" + srch + "%'";
                // Rebinds the grid to the same view after changing RowFilter.
                dgvYearInv.DataSource = dvYearInv;
            }
        }

        /// <summary>
        /// Wraps each character that DataView LIKE treats as a wildcard or bracket in square
        /// brackets, so a*b becomes a[*]b and ] becomes []]. Other characters pass through
        /// unchanged, and an empty string returns empty. Quotes are not handled here, and value
        /// must not be null because value.Length is read first.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads the lines of the double-clicked invoice, using its sysno from the current row. The
        /// two queries differ only in qty and free: with PosQntyDecial on they are read raw,
        /// otherwise each is passed through dbo.q2l with its unitid and 3. Only invoices with
        /// vctype 1 and batches of the current branch are returned; any other invoice gives an
        /// empty table.
        /// </summary>
        private void dgvYearInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string x = "";
            if (GlobalClass.PosQntyDecial == true)
            {
                x = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,"
                            + "invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,"
                            + "invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,"
                            + "invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,"
                            + "batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,"
                            + "invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,"
                            + "invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid "
                            + "from invtran, batchinfo,stockinfo,taxmast,invmaster where "
                            + "invtran.sysno=invmaster.sysno and "
                            + " batchinfo.batchid=invtran.batchid and "
                            + "stockinfo.sysprd=batchinfo.sysprd and "
                            + "invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' "
                            + "and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' "
                            + "order by invtran.sysno, invtran.slno";
            }
            else
            {
                x = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,"
                            + "invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,"
                            + "dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,"
                            + "invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,"
                            + "batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,"
                            + "invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,"
                            + "invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid "
                            + "from invtran, batchinfo,stockinfo,taxmast,invmaster where "
                            + "invtran.sysno=invmaster.sysno and "
                            + " batchinfo.batchid=invtran.batchid and "
                            + "stockinfo.sysprd=batchinfo.sysprd and "
                            + "invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' "
                            + "and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' "
                            + "order by invtran.sysno, invtran.slno";
            }
            // The empty DataTable is replaced at once by the one QueryToDt returns, and
            // DispInvTranData reads dtInvTran from the field.
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(x);

            DispInvTranData();
        }
        /// <summary>
        /// Hides the invoice list and brings the line grid to the front. An empty result still
        /// switches the view, showing an empty detail grid.
        /// </summary>
        private void DispInvTranData()
        {
            dgvYearInv.Visible = false;
            dgvYearInv.SendToBack();
            DgvSrchInvDtls.Visible = true;
            DgvSrchInvDtls.BringToFront();
            // DataSource is replaced only when the invoice has lines. With an empty result, the
            // grid is cleared and no layout runs below.
            if (dtInvTran.Rows.Count > 0)
            {
                DgvSrchInvDtls.DataSource = dtInvTran;
            }
            else
            {
                DgvSrchInvDtls.DataSource = null;
            }
            if (DgvSrchInvDtls.Rows.Count > 0)
            {
                // DataGridView column lookups by name ignore case, so names such as Batchid and
                // Unitid match the lower-case names from the query.
                DgvSrchInvDtls.Columns["sysno"].Visible = false;
                DgvSrchInvDtls.Columns["slno"].HeaderText = "Slno";
                DgvSrchInvDtls.Columns["size"].HeaderText = "Size";
                DgvSrchInvDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                DgvSrchInvDtls.Columns["expmnth"].HeaderText = "Exp";
                DgvSrchInvDtls.Columns["rq"].HeaderText = "Rq";
                DgvSrchInvDtls.Columns["Batchid"].Visible = false;
                DgvSrchInvDtls.Columns["qty"].HeaderText = "Qty";
                DgvSrchInvDtls.Columns["Free"].HeaderText = "Free";
                DgvSrchInvDtls.Columns["RetRate"].HeaderText = "Rate";
                DgvSrchInvDtls.Columns["Mrp"].HeaderText = "Mrp";
                DgvSrchInvDtls.Columns["Disper"].HeaderText = "Disper";
                DgvSrchInvDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                DgvSrchInvDtls.Columns["amt"].HeaderText = "Amount";
                DgvSrchInvDtls.Columns["invamt"].Visible = false;
                DgvSrchInvDtls.Columns["taxid"].Visible = false;
                DgvSrchInvDtls.Columns["prdname"].HeaderText = "Products";
                DgvSrchInvDtls.Columns["PrdPack"].HeaderText = "Pack";
                DgvSrchInvDtls.Columns["Unitid"].HeaderText = "Unit";
                DgvSrchInvDtls.Columns["sysrec"].Visible = false;
                DgvSrchInvDtls.Columns["prodcode"].HeaderText = "Prodcode";
                DgvSrchInvDtls.Columns["sysprd"].Visible = false;
                DgvSrchInvDtls.Columns["fn_sysid"].Visible = false;
                DgvSrchInvDtls.Columns["vctype"].Visible = false;
                DgvSrchInvDtls.Columns["stype"].Visible = false;
                DgvSrchInvDtls.Columns["saltax"].HeaderText = "Tax";
                DgvSrchInvDtls.Columns["remarks"].Visible = false;
                DgvSrchInvDtls.Columns["RateVar"].Visible = false;
                DgvSrchInvDtls.Columns["ActualRt"].Visible = false;
                DgvSrchInvDtls.Columns["actualrt"].Visible = false;
                DgvSrchInvDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                DgvSrchInvDtls.Columns["sqper"].Visible = false;
                DgvSrchInvDtls.Columns["sqamt"].Visible = false;
                DgvSrchInvDtls.Columns["spldisamt"].Visible = false;
                DgvSrchInvDtls.Columns["box"].Visible = false;
                DgvSrchInvDtls.Columns["locrec"].Visible = false;
                DgvSrchInvDtls.Columns["locsysprd"].Visible = false;
                DgvSrchInvDtls.Columns["size"].Visible = false;
                DgvSrchInvDtls.Columns["locbatchid"].Visible = false;

                DgvSrchInvDtls.Columns["Unitid"].Width = 50;
                DgvSrchInvDtls.Columns["Disper"].Width = 80;
                DgvSrchInvDtls.Columns["disamnt"].Width = 80;
                DgvSrchInvDtls.Columns["slno"].Width = 40;
                DgvSrchInvDtls.Columns["prdname"].Width = 150;
                DgvSrchInvDtls.Columns["prdpack"].Width = 60;
                DgvSrchInvDtls.Columns["expmnth"].Width = 40;
                DgvSrchInvDtls.Columns["retrate"].Width = 60;
                DgvSrchInvDtls.Columns["mrp"].Width = 80;
                DgvSrchInvDtls.Columns["qty"].Width = 80;
                DgvSrchInvDtls.Columns["free"].Width = 80;
                DgvSrchInvDtls.Columns["Disper"].Width = 80;

                DgvSrchInvDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["ProdCode"].Visible = false;

                // The quantity format follows the same PosQntyDecial setting that chose the query.
                // With QntyDecPp set to 000, a qty of 2.5 shows as 2.500. Without decimals, 12.6
                // shows as 13, and the # digits leave a zero quantity blank.
                if (GlobalClass.PosQntyDecial == true)
                {
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }

        
    }
}
