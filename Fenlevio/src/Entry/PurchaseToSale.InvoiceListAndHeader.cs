/*
 * Lists invoice-master rows of voucher type 5 for the find panel and copies one chosen invoice
 * header into the entry controls. Display reads a per-user row limit from usrmenu, queries
 * invmaster for the current branch and accounting year, and alternates the sort order on each call
 * through ordDt. It stores the result in dtInvFill, then calls DGVInvoiceData, which filters the
 * rows by the txtFind text and formats DGV_Invoice. DGVDetailData and DetalsPrdHistFreeRowColor
 * format and colour DGV_Detail for whatever table is passed in. DispInvMastData expects dtInvMast
 * to be filled already, and it loads FnameAlldt so that account ids can be shown as names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : System.Windows.Forms.Form
    {
        public void Display()
        {
            // Starts at "0", so if the usrmenu lookup finds no row the later query runs as top (0)
            // and the list comes back empty.
            String Novoch = "0";
            DataTable dt = new DataTable();
            SqlDataAdapter dan;
            String SqlQ;

            // Takes the NoVoch value from the usrmenu row for the current user and branch and uses
            // it as the row limit. For example, a NoVoch of 50 lists at most 50 invoices.
            dan = new SqlDataAdapter("select NoVoch from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick'", GlobalClassSqlSev.Sqlcon);
            dan.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            dan.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dan.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                Novoch = dt.Rows[0]["NoVoch"].ToString();
            }

            dtInv = new DataTable();
            SqlQ = "";
            // ordDt flips on every call. A call made while it is false sorts by sysno descending
            // and sets it to true, so the next call sorts ascending. RowSlno is numbered by sysno
            // descending in both queries.
            if (ordDt == false)
            {
                SqlQ = "select top (@top) row_number() over (order by sysno desc) as RowSlno,'0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid,fn_sysid from invmaster where brnid=@brnid and vctype=5 and acyear=@acyear and waybilno <> 'DbNote' order by sysno desc ";
                ordDt = true;
            }
            else
            {
                SqlQ = "select top (@top) row_number() over (order by sysno desc) as RowSlno,'0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid,fn_sysid from invmaster where brnid=@brnid and vctype=5 and acyear=@acyear and waybilno <> 'DbNote' order by sysno asc ";
                ordDt = false;
            }
            dan = new SqlDataAdapter(SqlQ, GlobalClassSqlSev.Sqlcon);
            // Convert.ToInt64 throws if NoVoch holds text that is not a whole number.
            dan.SelectCommand.Parameters.AddWithValue("@top", Convert.ToInt64(Novoch));
            dan.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            dan.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            dan.Fill(dtInv);

            if (dtInv.Rows.Count > 0)
            {
                // Only the first row is checked. If its Brnid differs from the current branch,
                // every row is dropped.
                if (GlobalClass.GlobalBrID.ToString() != dtInv.Rows[0]["Brnid"].ToString())
                {
                    dtInv.Rows.Clear();
                }
            }
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInv);
            // dtInvFill and dtInv refer to the same table, so later changes to one show in the
            // other.
            dtInvFill = dtInv;

            // DGVInvoiceData builds its own DataView from dtInvFill and does not read this field.
            dvfilter = new DataView(dtInvFill);
            DGVInvoiceData();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            // Hides the entry panels and shows only the find panel, so the user starts by
            // searching the invoice list.
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;

            // Clears sysnoGlobal1 before VisibleBtn runs and before any invoice is chosen from the
            // list.
            sysnoGlobal1 = "";
            VisibleBtn();
            txtFind.Focus();
        }

        /// <summary>
        /// Binds the given table through a new DataView. When rows exist, every column named below
        /// must be present in the table.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            DataView dvfilter = new DataView(dt);
            DGV_Detail.DataSource = dvfilter;

            if (dvfilter.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                // Column setup runs only when the view has rows. An empty table just hides the
                // headers.
                DGV_Detail.Columns["Expiry"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 100;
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

                // With "###########.00", 1234.5 shows as "1234.50" and 0.5 shows as ".50", because
                // # gives no leading zero.
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";

                // Disc% is rounded to a whole number: 12.6 shows as 13, and a zero shows as blank.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                Font f1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = f1;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Colours a row light green when Free is above zero. Otherwise the row turns pink when
        /// stype is 4. Green wins when both hold, and a row that meets neither keeps the colour it
        /// already had.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                // Both cells must convert to whole numbers. A DBNull value is skipped like a null
                // one.
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null && DGV_Detail.Rows[i].Cells["Free"].Value != DBNull.Value && Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (DGV_Detail.Rows[i].Cells["stype"].Value != null && DGV_Detail.Rows[i].Cells["stype"].Value != DBNull.Value && Convert.ToInt32(DGV_Detail.Rows[i].Cells["stype"].Value) == 4)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }

        /// <summary>
        /// Rebuilds the DGV_Invoice binding from dtInvFill each time, so it can be called again
        /// whenever txtFind changes.
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dvfilter = new DataView(dtInvFill);
            // The search text has its quotes doubled and is placed into the filter expression. A
            // leading match, such as "12", finds "12/..." dates and bill numbers starting with 12.
            dvfilter.RowFilter = "([Bill Date] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                 " or [System No] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                 " or BillNo like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                 " or Name like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                 " or Town like '" + txtFind.Text.Trim().Replace("'", "''") + "%')";

            // The search terms are grouped in parentheses, so the branch condition applies to all
            // of them. An empty txtFind gives like '%', which matches every non-null value.
            dvfilter.RowFilter += " and Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DGV_Invoice.DataSource = dvfilter;

            if (dvfilter.Count > 0)
            {
                GlobalClass.ReadOnlyDgvClmFalse(DGV_Invoice, "ColSelect");
                DGV_Invoice.Columns["fn_sysid"].Visible = false;
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Brnid"].Visible = false;
                DGV_Invoice.Columns["LocIde"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                // DGVInvoiceData hides a column named BillDtMDY, which the Display query does not
                // select. The table needs that column whenever any row passes the filter.
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                // Name takes whatever width the fixed-width columns leave over.
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";

                Font f1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = f1;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }

        private void ProgFrmClose()
        {
            // Closes the prg1 progress form. PrgBarCaption sets the text on that same form.
            prg1.Close();
        }
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";

        }
        /// <summary>
        /// Reads only the first row of dtInvMast. When the table is empty, none of the controls
        /// change.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // ParseExact throws unless the text matches one of GlobalClass.Formats. Of the
                // dates read here, only duedt is checked for an empty value first.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                if (dtInvMast.Rows[0]["duedt"].ToString() != "")
                {
                    txtDueDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["duedt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                // invform and cacr are stored starting at 1, while combo box indexes start at 0. A
                // cacr of 2, which Display lists as Cash, selects index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                // Address parts are joined with "/", so addr1 "A" and addr2 "B" give "A/B". Town
                // gets a trailing "/", and tin and licno are joined with "//".
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();

                // FnameAlldt is cleared and reloaded on every call. It holds the accounts of the
                // current branch and year, joined with their group and fmtran rows, and excludes
                // CASHINHAND.
                FnameAlldt.Rows.Clear();
                SqlDataAdapter da1;
                da1 = new SqlDataAdapter(@"select  rtrim(fmaster.fname) Fname, rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid,fmtran.discntper from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da1.Fill(FnameAlldt);

                // Looks up the crid account by fn_sysid. When no account matches, the text box is
                // cleared but GCrNoteId keeps its previous value.
                DataRow[] fsup = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (fsup.Length > 0)
                {
                    txtCrNote.Text = fsup[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }
                DataRow[] fsupper = FnameAlldt.Select("fn_sysid = '" + Fn_sysid + "'");
                // DiscountSupl is set only when the party account is found and has a discount.
                // Otherwise it keeps its earlier value.
                if (fsupper.Length > 0 && fsupper[0]["discntper"].ToString() != "")
                {
                    DiscountSupl = Convert.ToDecimal(fsupper[0]["discntper"]);
                }

                // The drid lookup follows the same rule: a miss clears txtDrNote but leaves
                // GDrNoteId unchanged.
                DataRow[] fr = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (fr.Length > 0)
                {
                    txtDrNote.Text = fr[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text = "";
                }
                // cramt, dramt, nocase and transamt must hold numbers, because only puramt is
                // checked for an empty value before conversion.
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                // Selects the cmbTransAc entry whose value equals the stored tranid text.
                cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                txtNoCase.Value = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                if (dtInvMast.Rows[0]["puramt"].ToString() != "")
                {
                    txtPurAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["puramt"].ToString());
                }
            }
        }
        private void DGV_PurchaseAddRow()
        {
            // Adds one empty row to DGV_Purchase.
            DGV_Purchase.Rows.Add(1);
        }
    }
}
