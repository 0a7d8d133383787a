/*
 * Loads the purchase invoice list and fills the purchase entry screen from a stored invoice.
 * Display reads the user's voucher count from the usrmenu table and pulls that many invoices for
 * the current branch and accounting year into dtInv, which is shared as dtInvFill. It then calls
 * DGVInvoiceData to bind the list grid and switches the form to its find panel. DispInvMastData
 * copies the first row of dtInvMast into the header controls, resolving the godown, the credit and
 * debit note accounts and the supplier discount through lookup tables. dtInvMast must be filled
 * before DispInvMastData runs, and dtInvFill must be set before DGVInvoiceData binds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        public void Display()
        {
            // Stays "0" when the user has no matching menu row, and top (0) then makes the invoice
            // query return no rows, so the list comes up empty.
            string topno = "0";
            DataTable DTselTop = new DataTable();
            SqlDataAdapter daselTop = new SqlDataAdapter("select NoVoch from usrmenu where menutxt ='Invoice Entry'  and menucmnd='PurInvClick' and usrid=@usrid and brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            daselTop.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            daselTop.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daselTop.Fill(DTselTop);
            if (DTselTop.Rows.Count > 0)
            {
                // Only the first matching menu row is used.
                topno = DTselTop.Rows[0]["NoVoch"].ToString();
            }

            dtInv = new DataTable();
            string qr = "";
            // ordDt flips on every call, so successive calls alternate: the first call, with ordDt
            // false, takes the newest N invoices by sysno, the next takes the oldest N in
            // ascending order. RowSlno counts from the newest matching invoice in both queries.
            // The SQL test waybilno <> 'DbNote' also drops rows whose waybilno is NULL, and style
            // 103 renders the dates as dd/mm/yyyy text.
            if (ordDt == false)
            {
                 qr = "select top (@top) row_number() over (order by sysno desc) as RowSlno,'0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid,fn_sysid from invmaster where waybilno <> 'DbNote' and  brnid=@brnid and vctype=5 and acyear=@acyear  order by sysno desc ";
                ordDt = true;
            }
            else
            {
                 qr = "select top (@top) row_number() over (order by sysno desc) as RowSlno,'0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid,fn_sysid from invmaster where waybilno <> 'DbNote' and brnid=@brnid and vctype=5 and acyear=@acyear order by sysno asc ";
                ordDt = false;
            }
            SqlDataAdapter da = new SqlDataAdapter(qr, GlobalClassSqlSev.Sqlcon);
            // NoVoch must parse as an integer, because Convert.ToInt64 throws FormatException on
            // any other text.
            da.SelectCommand.Parameters.AddWithValue("@top", Convert.ToInt64(topno));
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            da.SelectCommand.CommandTimeout = 6000;
            da.Fill(dtInv);           
            
            if(dtInv.Rows.Count>0)
            {
                // Only the first row's Brnid is compared, as text, with the current branch; on a
                // mismatch the whole list is discarded, not just that row.
                if(GlobalClass.GlobalBrID.ToString()!=dtInv.Rows[0]["Brnid"].ToString())
                {
                    dtInv.Rows.Clear();
                }
            }
            // DGVInvoiceData hides a BillDtMDY column that the query does not select, so the table
            // must have that column by the time the grid is configured.
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInv);
            // dtInvFill refers to the same table object as dtInv, so the grid shows exactly these
            // rows; dvfilter is a separate view over that table.
            dtInvFill = dtInv;
             dvfilter = new DataView(dtInvFill);           
            DGVInvoiceData();
            // Puts the form in list mode: the entry panels are hidden, the find panel is shown and
            // focus ends in txtFind.
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            sysnoGlobal1 = "";
            VisibleBtn();
            txtFind.Focus();
        }
        /// <summary>
        /// DataGridView DGV_Detail Visiblity and Format Settiings
        /// </summary>
        private void DGVDetailData( DataTable dt)
        {
            // Detaching the old source first lets the grid build its columns again from the new
            // table.
            DGV_Detail.DataSource = null;
            DataView dv = new DataView(dt);         
            DGV_Detail.DataSource = dv;
            // Column settings run only when the view has rows. Every column named here must exist
            // in dt, because the grid's column indexer returns null for an unknown name and the
            // property access then throws. With no rows the headers are hidden instead.
            if (dv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["acyear"].Visible = false;
                DGV_Detail.Columns["Size"].Visible = false;
                DGV_Detail.Columns["stkrate"].Visible = false;
                DGV_Detail.Columns["prdbarcd"].Visible = false;
                DGV_Detail.Columns["batchid"].Visible = false;

                DGV_Detail.Columns["Expiry"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                DGV_Detail.Columns["Batchno"].Width =100;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 50;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                // The pattern "###########.00" gives two decimals and no leading zero, so 1234.5
                // shows as "1234.50" and 0.5 as ".50".
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // A pattern made only of # placeholders rounds to a whole number and shows a zero
                // value as an empty cell.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font newFont1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = newFont1;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }

        }
        private void DetalsPrdHistFreeRowColor()
        {
            // Free is tested first, so a row with a free quantity and stype 4 turns green. Rows
            // matching neither test keep their current back colour, because nothing resets it.
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (DGV_Detail.Rows[i].Cells["stype"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["stype"].Value) == 4)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
            }
        }
        private void DGVInvoiceData()
        {
            // Each call binds a fresh view over dtInvFill instead of reusing dvfilter.
            DGV_Invoice.DataSource = null;
            DataView dv1 = new DataView(dtInvFill);
            dv1.RowFilter = "[Bill Date] like '" + txtFind.Text.Trim() + "%' or [System No] like '" + txtFind.Text.Trim() + "%' or BillNo like '" + txtFind.Text.Trim() + "%' or Name like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%'";
            // The view the grid shows keeps only rows whose Brnid text equals the current branch
            // ID.
            dv1.RowFilter = "Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";
          
            DGV_Invoice.DataSource = dv1;
            if (dv1.Count > 0)
            {
                GlobalClass.ReadOnlyDgvClmFalse(DGV_Invoice, this.ColSelect.Name.ToString());
                DGV_Invoice.Columns["fn_sysid"].Visible = false;
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Brnid"].Visible = false;
                DGV_Invoice.Columns["LocIde"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                // Name takes whatever width the fixed-width columns leave.
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                Font newFont1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = newFont1;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Close the progress form
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Prog_Bar Caption
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }
        private void DispInvMastData()
        {
            // Only the first row of dtInvMast is read; an empty table leaves every control
            // unchanged.
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // Dates are parsed exactly against GlobalClass.Formats with the invariant culture,
                // so a stored value that matches none of those patterns throws FormatException.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // The due date's floor is the loaded bill's date, not the one the screen opened with.
                txtDueDt.MinDate = txtBillDt.Value;
                // An empty duedt leaves txtDueDt at its current value. A stored due date earlier
                // than the bill date falls below MinDate, and the picker then throws
                // ArgumentOutOfRangeException.
                if (dtInvMast.Rows[0]["duedt"].ToString() != "")
                {
                  txtDueDt.Value= DateTime.ParseExact(dtInvMast.Rows[0]["duedt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal); }
                // The stored codes are 1-based while combo indexes are 0-based. For example, cacr
                // 1, which Display shows as Credit, selects index 0, and cacr 2, Cash, selects
                // index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                // The separators are kept even when a part is empty: addr1 "A" with an empty addr2
                // gives "A/".
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();
                GodownIdGlobal = dtInvMast.Rows[0]["godwnid"].ToString();

                // godwnid is put into the filter unquoted, so the expression compares numbers.
                // When no godown matches, the id falls back to "0" and the name is blanked.
                DataRow[] SearchdtGoDownDt = GlobalDataTable.GoDownDt.Select("godwnid =" + GodownIdGlobal);
                if (SearchdtGoDownDt.Length > 0)
                {
                    txtGodownName.Text = SearchdtGoDownDt[0]["godwnname"].ToString();
                }
                else
                {
                    GodownIdGlobal = "0";
                    txtGodownName.Text = "";
                }


                // The table is cleared before it is filled so that loading several invoices does
                // not pile up duplicate rows. It holds the branch's accounts for the current year
                // joined to their groups, excluding the CASHINHAND account, and the three lookups
                // below all search it.
                FnameAlldt.Rows.Clear();
                SqlDataAdapter da1 = new SqlDataAdapter("select  rtrim(fmaster.fname) Fname, rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid,fmtran.discntper from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') " +
                       "order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da1.Fill(FnameAlldt);

                // fn_sysid is compared as a quoted string. The credit note account's name and id
                // are taken only when the account is found.
                DataRow[] searchCr = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (searchCr.Length > 0)
                {
                    txtCrNote.Text = searchCr[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = ""; 
                }
                // The supplier's own account supplies DiscountSupl, which is set only when the row
                // is found and its discntper is not empty.
                DataRow[] searchDis = FnameAlldt.Select("fn_sysid = '" + Fn_sysid + "'");
                if (searchDis.Length > 0)
                { if (searchDis[0]["discntper"].ToString() != "")
                    {
                        DiscountSupl = Convert.ToDecimal(searchDis[0]["discntper"]);
                    }
                }     

                DataRow[] searchDr = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (searchDr.Length  > 0)
                {
                    txtDrNote.Text = searchDr[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text ="";
                }
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                // The selection succeeds only if the tranid text matches one of the combo's
                // values.
                cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                txtRemNote.Text = dtInvMast.Rows[0]["rem"].ToString();
                txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                txtNoCase.Value  = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // A gstchkd of "1" locks GST; any other value, including an empty one, unlocks it.
                // In both branches the flag is set before LockUnlockGst runs.
                if (dtInvMast.Rows[0]["gstchkd"].ToString() == "1")
                {
                    LockGst = true;
                    LockUnlockGst();
                }
                else
                {
                    LockGst = false;
                    LockUnlockGst();
                }

                // An empty puramt leaves txtPurAmt at whatever value it already held.
                if (dtInvMast.Rows[0]["puramt"].ToString() != "")
                {
                    txtPurAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["puramt"].ToString());
                }

            }
        }
        private void DGV_PurchaseAddRow()
        {
            // The integer overload of Rows.Add appends that many blank rows, here one.
            DGV_Purchase.Rows.Add(1);
        }
    }
}
