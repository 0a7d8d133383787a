/*
 * Lays out DevComponents grids for sale lists, product batch lists and account-name lists, and
 * runs a search-as-you-type name lookup over a DataTable. The layout methods find columns by name
 * and hide internal ids. They also set headers, widths, alignment and a bold Arial 9 header font,
 * and two of them read the shared tables GlobalDataTable.PrjSetDt and GlobalDataTable.FnameAll.
 * The three search methods share one way of parsing the typed text into a DataView RowFilter,
 * which they escape through EscapeFilterValue. Each fills the text box from the first matching row
 * and puts that row's id in the shared GId. When matches are shown they reset the shared
 * SetRowIndex to 0, as showPrdTableBatch does when it opens. AddBillDateSortKey adds a sortable
 * date key to a table.
 */
using System.Data.Common;
using System;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Text;
using System.Windows.Forms;


namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Hides and relabels the columns of a bound sale list. The column indexer returns null for
        /// a name it lacks, so every name used here except BillNo and BillDtMDY must be in the
        /// bound data, or setting a property on it throws. ChlNo is needed only when SaleTypeV is
        /// not 1.
        /// </summary>
        public static void showDgvSale(DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            ((DataGridView)dgvsale).Columns["orderno"].Visible = false;
            // SaleTypeV 1 shows BillNo as the bill number. Any other value hides ChlNo and shows
            // invno under the header BillNo in its place.
            if (SaleTypeV == 1)
            {
                // BillNo is optional in the bound data, so it is checked before use.
                if (((DataGridView)dgvsale).Columns.Contains("BillNo"))
                {
                    ((DataGridView)dgvsale).Columns["BillNo"].Visible = true;
                    ((DataGridView)dgvsale).Columns["BillNo"].Width = 90;
                }
            }
            else
            {
                ((DataGridView)dgvsale).Columns["ChlNo"].Visible = false;
                ((DataGridView)dgvsale).Columns["ChlNo"].Width = 5;

                ((DataGridView)dgvsale).Columns["invno"].Visible = true;
                ((DataGridView)dgvsale).Columns["invno"].HeaderText = "BillNo";
                ((DataGridView)dgvsale).Columns["invno"].Width = 90;

            }
            if (SaleTypeV == 1 && AlowFarma == true)
            {
                ((DataGridView)dgvsale).Columns["transamt"].Visible = false;

            }
            ((DataGridView)dgvsale).Columns["Name"].HeaderText = "AccountName";
            ((DataGridView)dgvsale).Columns["addr1"].HeaderText = "Patient";             
            ((DataGridView)dgvsale).Columns["addr1"].DisplayIndex = 8;
          
           ((DataGridView)dgvsale).Columns["orderno"].HeaderText = "Ref-No";
            ((DataGridView)dgvsale).Columns["Town"].Visible = true;     
            ((DataGridView)dgvsale).Columns["orderno"].DisplayIndex = 9;
            // Sys is shown only for InvType 4, and not even then when SaleTypeV is 2. For example,
            // InvType 4 with SaleTypeV 1 shows it, while InvType 4 with SaleTypeV 2 hides it.
            if (InvType == 4 && SaleTypeV != 2)
            {

                ((DataGridView)dgvsale).Columns["Sys"].Visible = true;
            }
            else
            {

                ((DataGridView)dgvsale).Columns["Sys"].Visible = false;
            }

            ((DataGridView)dgvsale).Columns["transamt"].Visible = false;
            ((DataGridView)dgvsale).Columns["invform"].Visible = false;
            ((DataGridView)dgvsale).Columns["ltincl"].Visible = false;
            ((DataGridView)dgvsale).Columns["sysno"].Visible = false;
            ((DataGridView)dgvsale).Columns["drnote"].Visible = false;
            ((DataGridView)dgvsale).Columns["discper"].Visible = false;
            ((DataGridView)dgvsale).Columns["invdt1"].Visible = false;
            ((DataGridView)dgvsale).Columns["cacr1"].Visible = false;
            ((DataGridView)dgvsale).Columns["tin"].Visible = false;
            ((DataGridView)dgvsale).Columns["licno"].Visible = false;
            ((DataGridView)dgvsale).Columns["addr1"].Visible = false;
            ((DataGridView)dgvsale).Columns["addr2"].Visible = false;
            ((DataGridView)dgvsale).Columns["orderno"].Visible = false;
            ((DataGridView)dgvsale).Columns["tranname"].Visible = false;
            ((DataGridView)dgvsale).Columns["fn_sysid"].Visible = false;
            ((DataGridView)dgvsale).Columns["slm_id"].Visible = false;
            ((DataGridView)dgvsale).Columns["mfrid"].Visible = false;
            ((DataGridView)dgvsale).Columns["crid"].Visible = false;
            ((DataGridView)dgvsale).Columns["cramt"].Visible = false;
            ((DataGridView)dgvsale).Columns["drid"].Visible = false;
            ((DataGridView)dgvsale).Columns["dramt"].Visible = false;
            // BillDtMDY is optional like BillNo, so it is touched only when present.
            if (((DataGridView)dgvsale).Columns.Contains("BillDtMDY"))
            {
                ((DataGridView)dgvsale).Columns["BillDtMDY"].Visible = false;
            }

            ((DataGridView)dgvsale).Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ((DataGridView)dgvsale).Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            ((DataGridView)dgvsale).Columns["invamt"].HeaderText = "Amount";
            // When SaleTypeV is not 1, the visible bill number is invno, which already has its
            // header from above.
            if (((DataGridView)dgvsale).Columns.Contains("BillNo"))
            {
                ((DataGridView)dgvsale).Columns["BillNo"].HeaderText = "Bill no";
            }
           
            ((DataGridView)dgvsale).Columns["cacr"].HeaderText = "Sale Type";
            ((DataGridView)dgvsale).Columns["invdt"].HeaderText = "Date";

            ((DataGridView)dgvsale).Columns["cacr"].Width = 75;


            ((DataGridView)dgvsale).Columns["invdt"].Width = 75;
            ((DataGridView)dgvsale).Columns["invamt"].Width = 75;
            ((DataGridView)dgvsale).Columns["Sys"].Width = 65;
            ((DataGridView)dgvsale).Columns["Town"].Width = 120;
            ((DataGridView)dgvsale).Columns["Name"].Width = 150;

            ((DataGridView)dgvsale).Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The bold header font is applied last, and a new Font is created on each call.
            Font F = new Font("Arial", 9, FontStyle.Bold);
            ((DataGridView)dgvsale).ColumnHeadersDefaultCellStyle.Font = F;

        }

        /// <summary>
        /// Switches the product panel from the product list to the batch list and lays out the
        /// batch columns. DgvPrd is hidden and DgvBatch fills PanelPrd, so the two grids take turns
        /// in one panel.
        /// </summary>
        public static void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            // The batch list opens with the shared row index back at the first row. Its columns are
            // looked up through the DataGridViewX, whose names match without regard to case (the
            // bound table says PRate, MRP; the Windows grid matched them so, Mono's does not).
            SetRowIndex = 0;
            ((Control)DgvBatch).Height = ((Control)PanelPrd).Height;
            ((Control)PanelPrd).Visible = true;
            ((Control)DgvPrd).Visible = false;
            ((Control)DgvBatch).Visible = true;
            ((Control)DgvBatch).BringToFront();
            ((Control)DgvBatch).Dock = DockStyle.Fill;



            // Ids, purchase, stock and transfer rates, the alternate rates, and the system product
            // key are kept in the data but hidden from the user.
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;

            // Options are looked up in the project settings table by sname, and a row counts only
            // when its active value is one. The barcode column is shown, read-only, when
            // SaleBarcode is active or when PurRtnB is set.
            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            dv.RowFilter = "sname ='SaleBarcode' and active=1";
            if (dv.Count > 0 || PurRtnB == true)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            DataView dv1 = new DataView(GlobalDataTable.PrjSetDt);
            // Expiry follows the AllowExpiry setting in the same way. When it is hidden it still
            // gets a header and width below.
            dv1.RowFilter = "sname ='AllowExpiry' and active='1'";

            if (dv1.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;

            }
            // Purchase discount, the extra stock columns, size, the local ids and the bill fields
            // of the batch are hidden.
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;

            // Only the column names used below need to exist in the bound batch data; a missing
            // one makes the indexer return null and the property set throw.
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // Stock shows its integer digits and a decimal point, followed by the format
            // characters held in GlobalClass.QntyDecPp. That setting therefore decides how
            // decimals appear.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";

            // MRP, rate, batch and stock are read-only in the list.
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;

            DgvBatch.Columns["mrp"].Width = 70;
            DgvBatch.Columns["ClStk"].Width = 80;
            DgvBatch.Columns["retrate"].Width = 70;


            DgvBatch.Columns["expmnth"].Width = 100;

            // The batch number takes whatever width is left after the fixed-width columns.
            DgvBatch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Font F = new Font("Arial", 9, FontStyle.Bold);
            ((DataGridView)DgvBatch).ColumnHeadersDefaultCellStyle.Font = F;
        }




        /// <summary>
        /// Lists the account names of the current branch. Rows of GlobalDataTable.FnameAll whose
        /// brnid matches GlobalBrID are copied by ToTable into a new table. The grid therefore
        /// shows a snapshot that later edits to FnameAll do not reach.
        /// </summary>
        public static void fetchAllfnames(DataGridViewX DgvS)
        {
            DataTable dt = new DataTable();
            dt = new DataView(GlobalDataTable.FnameAll, "brnid =" + GlobalBrID, "", DataViewRowState.CurrentRows).ToTable();
            ((DataGridView)DgvS).DataSource = dt;
            // With no rows, the grid is bound but its visibility and columns are left untouched.
            // With rows, it is shown and the id, account-type and group columns are hidden.
            if (((DataGridView)DgvS).Rows.Count > 0)
            {
                ((Control)DgvS).Visible = true;
                Font F = new Font("Arial", 9, FontStyle.Bold);
                ((DataGridView)DgvS).ColumnHeadersDefaultCellStyle.Font =F;
                ((DataGridView)DgvS).Columns["fname"].Width = 235;
                ((DataGridView)DgvS).Columns["town"].Width = 180;
                ((DataGridView)DgvS).Columns["fn_sysid"].Visible = false;
                ((DataGridView)DgvS).Columns["actype"].Visible = false;
                ((DataGridView)DgvS).Columns["groupname"].Visible = false;
                ((DataGridView)DgvS).Columns["grpid"].Visible = false;

            }
        }

        /// <summary>
        /// Makes user text match literally inside a quoted LIKE pattern of a DataView RowFilter. A
        /// single quote is doubled so it cannot end the string. Each of [, ], * and % is wrapped in
        /// brackets so it matches itself and is not read as a wildcard; for example, AB'C 5%
        /// becomes AB''C 5[%]. Callers add their own % around the result. An empty string gives an
        /// empty result, and a null one throws when the foreach enumerates it.
        /// </summary>
        internal static string EscapeFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '\'')
                {
                    sb.Append("''");
                }
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds to a history table the column BillDtSort, a yyyyMMdd key built from its
        /// [Bill Date] text (dd/MM/yyyy, style 103), so that a view sorted on it follows the date.
        /// </summary>
        internal static void AddBillDateSortKey(DataTable dt)
        {
            // The guard lets the call repeat on the same table, since adding the column twice
            // would throw. SUBSTRING in a column expression counts from 1, so it takes characters
            // 7 to 10, then 4 and 5, then 1 and 2. Text in dd/MM/yyyy form thus becomes yyyyMMdd,
            // which sorts as text in date order. Being computed, the column follows later edits of
            // [Bill Date].
            if (!dt.Columns.Contains("BillDtSort"))
                dt.Columns.Add("BillDtSort", typeof(string), "SUBSTRING([Bill Date],7,4)+SUBSTRING([Bill Date],4,2)+SUBSTRING([Bill Date],1,2)");
        }

        /// <summary>
        /// Search run from a key press. gbstr is the text typed so far, F1 is the column searched
        /// and shown in txtName, and ID is the column copied into GId. When nothing matches, the
        /// text box is set back to gbstr and GId becomes "0".
        /// </summary>
        public static string SearchTextNC(string gbstr, DataTable dtFetch, string F1, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e,string ID)
        {
            GId = "";
            // A fresh view is built on every call, so filters from earlier keys never stack.
            DataView dv = new DataView(dtFetch);
            string F2 = "";
            // When there is a comma, only the text before the first comma, ST1, shapes the filter.
            if (gbstr.IndexOf(",") != -1)
            {
                int Ind = 0;
                Ind = gbstr.IndexOf(",", Ind);

                string ST1 = "";
                string ST2 = "";
                ST1 = gbstr.Substring(0, Ind);
                ST2 = gbstr.Substring(Ind, (gbstr.Length - Ind)).Replace(",", "");

                // With a space in ST1, the first word must start the value, and the rest up to the
                // comma, leading space kept, must appear anywhere in it. For example, "AB CD,X"
                // gives F2 " CD" and the filter F1 like 'AB%' and F1 like '% CD%'.
                if (ST1.IndexOf(" ") != -1)
                {
                    int Ind1 = 0;
                    Ind1 = ST1.IndexOf(" ", Ind1);
                    F2 = gbstr.Substring(Ind1, (gbstr.IndexOf(",") - Ind1));
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Substring(0, Ind1)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Trim()) + "%'";
                }

            }
            else
            {
                // Without a comma, the split is made at the first space and F2 runs to the end.
                // For example, "AB 500" gives F1 like 'AB%' and F1 like '% 500%'. Because F2 keeps
                // its space, the second word must follow a space in the value.
                if (gbstr.IndexOf(" ") != -1)
                {
                    int Ind = 0;
                    Ind = gbstr.IndexOf(" ", Ind);

                    F2 = gbstr.Substring(Ind, (gbstr.Length - Ind));
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Substring(0, Ind)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    // A single word is a plain prefix match. The selection set here is overwritten
                    // below whenever a match refills the box; with one character nothing is
                    // selected.
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Trim()) + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        { txtName.SelectionLength = txtName.Text.Length - gbstr.Length; }
                        else
                        { txtName.SelectionLength = gbstr.Length; }
                    }
                }
            }

            // On no match, the typed text replaces any completion left in the box by the previous
            // key.
            if (dv.Count == 0)
            {
                txtName.Text = gbstr;
                GId = "0";
            }
            else
            {
               
                ((DataGridView)DgvS).DataSource = dv;
                // dv has at least one row here, so Rows[0] exists once the grid has columns. The
                // box takes that row's F1 value as the completion, and GId takes its ID value.
                if (((DataGridView)DgvS).Columns.Count > 0)
                {
                    ((Control)DgvS).Visible = true;
                    ((Control)DgvS).BringToFront();
                    txtName.Text = ((DataGridView)DgvS).Rows[0].Cells[F1].Value.ToString();
                    GId = ((DataGridView)DgvS).Rows[0].Cells[ID].Value.ToString();
                }
                // SetRowIndex goes back to 0, the first row of the new list.
                SetRowIndex = 0;


            }
            // The key is marked handled so the text box does not insert the character itself; its
            // text has already been set above.
            e.Handled = true;
            // The part after the F2 match is selected so the next key overwrites it. For example,
            // with F2 " CD" and text "AB CDEF", the match is at 2, so the selection starts at 5
            // and covers 2 characters.
            if (F2 != "" && txtName.Text.Length > 0)
            {
                txtName.SelectionStart = txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length; ;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length);
            }
            else
            {

                // Otherwise the typed part stays unselected and the completion after it is
                // selected. For example, gbstr "ABC" with text "ABCDEFG" selects 4 characters from
                // position 3. The length check keeps the start inside the text.
                if (txtName.Text.Length > 0 && txtName.Text.Length >= gbstr.Length)
                {
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }
            // gbstr comes back as it was passed in.
            return gbstr;
        }
        /// <summary>
        /// Same parsing, filtering and completion as SearchTextNC; only the no-match case differs.
        /// There the last character is dropped, the text box is not written, and GId stays empty.
        /// </summary>
        public static string SearchText1(string gbstr, DataTable dtFetch, string F1, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e,string ID)
        {
            GId = "";
            // A new view on each call, as in SearchTextNC.
            DataView dv = new DataView(dtFetch);
            string F2 = "";
            if (gbstr.IndexOf(",") != -1)
            {
                int Ind = 0;
                Ind = gbstr.IndexOf(",", Ind);

                string ST1 = "";
                string ST2 = "";
                ST1 = gbstr.Substring(0, Ind);
                ST2 = gbstr.Substring(Ind, (gbstr.Length - Ind)).Replace(",", "");

                if (ST1.IndexOf(" ") != -1)
                {
                    int Ind1 = 0;
                    Ind1 = ST1.IndexOf(" ", Ind1);
                    F2 = gbstr.Substring(Ind1, (gbstr.IndexOf(",") - Ind1));
                    // Filter for a first word plus a later word, built the same way as in
                    // SearchTextNC.
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Substring(0, Ind1)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Trim()) + "%'";
                }

            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int Ind = 0;
                    Ind = gbstr.IndexOf(" ", Ind);

                    F2 = gbstr.Substring(Ind, (gbstr.Length - Ind));
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Substring(0, Ind)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Trim()) + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        { txtName.SelectionLength = txtName.Text.Length - gbstr.Length; }
                        else
                        { txtName.SelectionLength = gbstr.Length; }
                    }
                }
            }

            if (dv.Count == 0)
            {
                // Dropping the last character means a key that gives no match is in effect
                // refused. For example, "PARX" comes back as "PAR". An empty gbstr (Backspace
                // over the last letter, with no rows at all) stays empty.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {

                ((DataGridView)DgvS).DataSource = dv;
                // Rows[0] exists because dv is not empty here. The first row fills the box and
                // GId.
                if (((DataGridView)DgvS).Columns.Count > 0)
                {
                    ((Control)DgvS).Visible = true;
                    ((Control)DgvS).BringToFront();
                    txtName.Text = ((DataGridView)DgvS).Rows[0].Cells[F1].Value.ToString();
                    GId = ((DataGridView)DgvS).Rows[0].Cells[ID].Value.ToString();
                }
                SetRowIndex = 0;


            }
            // Handled, so the key press itself adds nothing; the box text comes only from the code
            // above.
            e.Handled = true;
            if (F2 != "" && txtName.Text.Length > 0)
            {
                txtName.SelectionStart = txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length; ;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length);
            }
            else
            {

                // After a dropped key, gbstr is one character shorter, so the selection starts
                // after the kept characters.
                if (txtName.Text.Length > 0 && txtName.Text.Length >= gbstr.Length)
                {
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }


            // Returns the typed text minus any refused character, so it differs from the input
            // only when nothing matched.
            return gbstr;
        }
        /// <summary>
        /// Same parsing, filtering and completion as SearchTextNC, but the grid is bound without
        /// being shown or brought to the front. On no match, GId stays empty instead of becoming
        /// "0".
        /// </summary>
        public static string SearchTextW(string gbstr, DataTable dtFetch, string F1, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            GId = "";
            // A new view on each call, so earlier filters never carry over.
            DataView dv = new DataView(dtFetch);
            string F2 = "";
            if (gbstr.IndexOf(",") != -1)
            {
                int Ind = 0;
                Ind = gbstr.IndexOf(",", Ind);

                string ST1 = "";
                string ST2 = "";
                ST1 = gbstr.Substring(0, Ind);
                ST2 = gbstr.Substring(Ind, (gbstr.Length - Ind)).Replace(",", "");

                if (ST1.IndexOf(" ") != -1)
                {
                    int Ind1 = 0;
                    Ind1 = ST1.IndexOf(" ", Ind1);
                    F2 = gbstr.Substring(Ind1, (gbstr.IndexOf(",") - Ind1));
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Substring(0, Ind1)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(ST1.Trim()) + "%'";
                }

            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int Ind = 0;
                    Ind = gbstr.IndexOf(" ", Ind);

                    F2 = gbstr.Substring(Ind, (gbstr.Length - Ind));
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Substring(0, Ind)) + "%' and " + F1 + " like '%" + EscapeFilterValue(F2) + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + EscapeFilterValue(gbstr.Trim()) + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        { txtName.SelectionLength = txtName.Text.Length - gbstr.Length; }
                        else
                        { txtName.SelectionLength = gbstr.Length; }
                    }
                }
            }

            // No match puts the typed text back in the box and leaves GId empty.
            if (dv.Count == 0)
            {
                txtName.Text = gbstr;
            }
            else
            {

                ((DataGridView)DgvS).DataSource = dv;
                // Only the box text and GId come from the first row. The grid's visibility is left
                // as it was.
                if (((DataGridView)DgvS).Columns.Count > 0)
                {
                    txtName.Text = ((DataGridView)DgvS).Rows[0].Cells[F1].Value.ToString();
                    GId = ((DataGridView)DgvS).Rows[0].Cells[ID].Value.ToString();
                }
                // The shared row index is reset to the first row, as in the other two search
                // methods.
                SetRowIndex = 0;


            }
            // The key is consumed; the box text was set above.
            e.Handled = true;
            if (F2 != "" && txtName.Text.Length > 0)
            {
                txtName.SelectionStart = txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length; ;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(F2, StringComparison.OrdinalIgnoreCase) + F2.Length);
            }
            else
            {

                if (txtName.Text.Length > 0 && txtName.Text.Length >= gbstr.Length)
                {
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }
            // gbstr is returned unchanged.
            return gbstr;
        }


    }
}
