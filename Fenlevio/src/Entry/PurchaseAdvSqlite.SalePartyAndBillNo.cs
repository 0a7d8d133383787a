/*
 * Runs the purchase-to-sale flow of the purchase form and generates the next bill number. A
 * right-click on the invoice grid opens a panel where a sale party is picked from a filtered
 * master list. The party search keeps the fields gbstr, GlobStr, SelRowIndex and Sfn_sysid in step
 * across the textbox and grid handlers, and Enter in the textbox passes to the grid's key handler
 * to commit the party. tsmCP2S_Click sets SaleTypeV and InvType and clears vchcounter, sysG and
 * locIdeGlobal, which GetBillNo reads. FetchLBillNo maps the global invoice setting to a type and
 * calls GetBillNo. GetBillNo takes a counter from sysinfo, fmTran or a daily counter table,
 * formats the number and, except for type 4, deletes any active invoice that already holds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region GridContextMenu
         /// <summary>
         /// Any change in a row's state, such as selection, triggers a recolour of the invoice grid
         /// through FindGridRowColour.
         /// </summary>
         void DGV_Invoice_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            FindGridRowColour();
        }

         /// <summary>
         /// Only a right-click on a grid that has rows does anything. The purchase-to-sale menu
         /// opens at the pointer when AllowPurchase2Sale is set and is hidden otherwise.
         /// </summary>
         void DGV_Invoice_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right))
            {
                if ((DGV_Invoice.Rows.Count > 0))
                {
                    if ((GlobalClass.AllowPurchase2Sale))
                    {
                        this.cmPur2Sale.Show(DGV_Invoice, new Point(e.X, e.Y));
                    }
                    else
                    {
                        this.cmPur2Sale.Visible = false;
                    }
                }
            }
        }

        #endregion

        #region PurchaseContextMenu

        /// <summary>
        /// Prepares the purchase-to-sale panel. SaleTypeV 16 makes GetBillNo pick the LC_ voucher
        /// series for invoice types 1 and 2. GlobalSbType values other than 1, 2, 4 and 5 leave
        /// InvType as it was.
        /// </summary>
        private void tsmCP2S_Click(System.Object sender, System.EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = "";
            locIdeGlobal = "";
            SaleTypeV = 16;
            if (GlobalClass.GlobalSbType == 2) { InvType = 2; }
            if (GlobalClass.GlobalSbType == 1) { InvType = 1; }
            if (GlobalClass.GlobalSbType == 4) { InvType = 4; }
            if (GlobalClass.GlobalSbType == 5) { InvType = 5; }
            vchcounter = "0";
            // The panel grid's colour comes from three settings, with 139, 181 and 214 used when a
            // setting is absent. A non-numeric setting makes Convert.ToInt32 throw, and a value
            // outside 0 to 255 makes Color.FromArgb throw.
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))),
            (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.panelPur2Sale.Visible = true;
            this.txtSPartyName.Focus();
            this.panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// On entry the grid is bound to a fresh view of the sale masters. The view is filtered by
        /// the typed prefix, or sorted by name when the box is empty. Any error is swallowed, so
        /// the panel may stay as it was.
        /// </summary>
        private void txtSPartyName_Enter(System.Object sender, System.EventArgs e)
        {
            DataView vg = new DataView(GlobalDataTable.FMastersale);

            try
            {
                if ((txtSPartyName.Text != ""))
                {
                    // Single quotes are doubled so that a name like O'Neil stays inside the
                    // row-filter string literal.
                    gbstr = txtSPartyName.Text.Trim(); vg.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    vg.Sort = "Name";
                }
                DgvSaleParty.DataSource = vg;
                this.PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch { }
        }

        private void txtSPartyName_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Arrow and page keys move a shared SelRowIndex and copy the row's name and id into
            // the textbox. The index is clamped at both ends; an empty grid is left alone.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvSaleParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // Sfn_sysid is overwritten only when the row carries an id. A blank id keeps the
                // id of the previous choice.
                if ((DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != ""))
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvSaleParty.Rows.Count - 1))
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = (DgvSaleParty.Rows.Count - 1);
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if ((DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != ""))
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp jumps ten rows and clamps at the top. For example, index 7 becomes -3 and
                // is then set to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if ((DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != ""))
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown jumps ten rows and clamps at the last row. For example, index 95 in a
                // 100-row grid becomes 105 and is then set to 99.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSaleParty.Rows.Count)
                {
                    SelRowIndex = (DgvSaleParty.Rows.Count - 1);
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if ((DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != ""))
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.PanelSParty.BringToFront();
            }
        }

        private void txtSPartyName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.PanelSParty.BringToFront();
            // These characters are swallowed and never reach the search string. Brackets, percent
            // and the quote have meaning in a DataView filter pattern.
            if (e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '\'' | e.KeyChar == '%' | e.KeyChar == '(' | e.KeyChar == ')')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    // The typed character is appended before the search. A backspace is then
                    // removed together with the character it deletes, so "abc" plus backspace
                    // becomes "ab", and a backspace on an empty string leaves "".
                    gbstr = gbstr + e.KeyChar;
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // SearchText2 receives the running search string, the master table, two column
                    // names, the textbox and the grid. It returns the string to keep, and
                    // GlobalClass.GId is read afterwards for the matched id.
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", this.txtSPartyName, this.DgvSaleParty, e, "fn_sysid");
                    if ((GlobalClass.GId != ""))
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter commits the party through the grid's key handler, resets the search string
                // and moves focus to the rate selector.
                if (e.KeyChar == '\r')
                {
                    this.DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    this.cmbRateOn.Focus();
                }
            }
        }
        /// <summary>
        /// Clearing the textbox rebinds the grid to the full unfiltered master list and resets both
        /// search strings, so the next typed character starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(System.Object sender, System.EventArgs e)
        {
            if ((txtSPartyName.Text.Trim() == ""))
            {
                DataView vg = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = vg;
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// A double-click commits the clicked row as the sale party. Any exception is swallowed,
        /// for example a header click with row index -1 or an id with no master row. Either way the
        /// search string is reset and focus moves to the discount field.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((DgvSaleParty.CurrentRow.Selected))
                {
                    int k;
                    k = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[k].Cells["Name"].Value.ToString();
                    if ((DgvSaleParty.Rows[k].Cells["fn_sysid"].Value.ToString() != ""))
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[k].Cells["fn_sysid"].Value.ToString());
                    }
                    this.PanelParty.Visible = false;
                    // The else branch runs only when the row's name is blank and takes both values
                    // from the grid row.
                    if ((this.txtSPartyName.Text != ""))
                    {
                        // The chosen party is re-read from the master table by id so the shown
                        // name matches the stored record. The filter uses the column fn_sysid,
                        // as the grid cell does.
                        DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        this.txtSPartyName.Text = dr[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[k].Cells["fn_sysid"].Value.ToString());
                        this.txtSPartyName.Text = DgvSaleParty.Rows[k].Cells["Name"].Value.ToString();
                    }
                    txtSPartyName.SelectionStart = 0;
                    // The selection length comes from GlobStr, so the part of the name tied to
                    // that search stays highlighted.
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    // SelRowIndex returns to 0 so that the next arrow-key run starts from the top
                    // of the list.
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            gbstr = "";
            dblP2SDisc.Focus();
        }

        /// <summary>
        /// Only Enter is acted on, and only when the current grid row is selected. Failures, such
        /// as an id missing from the master table, are swallowed.
        /// </summary>
        private void DgvSaleParty_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if ((DgvSaleParty.CurrentRow.Selected))
                    {
                        int k;
                        k = DgvSaleParty.CurrentRow.Index;
                        // A non-zero Sfn_sysid from earlier navigation or search wins over the
                        // current row and is re-read from the master table. A zero id falls back
                        // to the grid's current row.
                        if ((Sfn_sysid != 0))
                        {
                            DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            this.txtSPartyName.Text = dr[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[k].Cells["fn_sysid"].Value.ToString());
                            this.txtSPartyName.Text = DgvSaleParty.Rows[k].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // navi receives the key event together with the discount field.
                        // txtSPartyName_KeyPress then moves focus to the rate selector after this
                        // returns.
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Resetting Sfn_sysid to 0 means the next Enter in the party grid takes the id from the
        /// grid row, not from an earlier choice.
        /// </summary>
        private void btnCP2SCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.panelPur2Sale.Visible = false;
            this.txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        #endregion

        #region FetchBillNo

        /// <summary>
        /// Picks the invoice type from GlobalSbType and asks GetBillNo for the number, then stores
        /// the same type in the InvType field. Type 3 chooses between types, so tin "" gives
        /// GetBillNo(2) and any other tin gives GetBillNo(1). An empty result, which includes any
        /// GlobalSbType outside 1 to 5, shows a message and returns "".
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            String ret = "";
            if (GlobalClass.GlobalSbType == 2)
            {
                ret = GetBillNo(2);
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                ret = GetBillNo(1);
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    ret = GetBillNo(1);
                    InvType = 1;
                }
                else
                {
                    ret = GetBillNo(2);
                    InvType = 2;
                }
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                ret = GetBillNo(4);
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                ret = GetBillNo(5);
                InvType = 5;
            }
            if (ret == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return ret = "";
            }
            else
            {
                return ret;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Convert.ToString
        /// returns "" for a null object.
        /// </summary>
        private static string SqlEsc(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Inside this method the parameter InvType hides the field of the same name, so branches
        /// test the value passed in. The number is formatted as prefix plus machine abbreviation
        /// plus the next counter, left-padded to six digits. It returns "" when no branch matches
        /// or no counter row is found.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            sysCnt = 0; vchcounter = Convert.ToString(0);
            // gbDate is the current-date box in year-month-day form and is used only by the
            // daily-counter branch of type 5.
            string gbDate = GlobalClass.YYYY_MM_DD(txtCurDt); string tmpSql = "", tmpSql2 = "", Vchno = "", MacAbr, sep;
            DataTable TmpDt = new DataTable();
            SQLiteDataAdapter da;
            int seln;

            // SaleTypeV 2 takes the challan series whatever the invoice type. Other combinations
            // of type and SaleTypeV that are not listed leave both queries empty and fall through
            // to the type 4 and 5 checks.
            if (SaleTypeV == 2)
            {
                tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='TAX_INVOICE' and vchtype=1  and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='SALESRETURN' and vchtype=3  and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and invno=";
                }
            }
            if (tmpSql != "" && tmpSql2 != "")
            {
                da = new SQLiteDataAdapter(tmpSql, con);
                da.Fill(TmpDt);
                if (TmpDt.Rows.Count > 0)
                {
                    // A stored counter of "0" yields 1, and otherwise the next value is stored
                    // plus one, so 41 gives 42.
                    if ((TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString() == Convert.ToString(0)))
                    {
                        vchcounter = Convert.ToString(1);
                    }
                    else
                    {
                        seln = Convert.ToInt32(TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = Convert.ToString(seln);
                    }

                    sep = (TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("Vchprefix")].ToString() + TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("MacAbr")].ToString());
                    // With prefix "S", abbreviation "AB" and counter 42, the format gives "SAB
                    // 42" and the replace gives "SAB000042". Every space is replaced, including
                    // any in the prefix, and counters over six digits are not padded.
                    Vchno = String.Format(sep + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // If no sysinfo row was found, Vchno is still "" and the lookup runs with invno =
                // ''.
                tmpSql2 += "'" + SqlEsc(Vchno) + "'";
                TmpDt = new DataTable();
                da = new SQLiteDataAdapter(tmpSql2, con);
                da.Fill(TmpDt);
                // An active invoice with status 0 that already carries this number supplies
                // locIdeGlobal, which the delete step at the end of this method uses.
                if (TmpDt.Rows.Count > 0)
                {
                    locIdeGlobal = TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("locide")].ToString();
                }
            }

            else if (InvType == 4)
            {
                // Type 4 counts per party, taking the bill count from fmTran for Fn_sysid in the
                // current year. Its prefix is empty, so the number is only the machine
                // abbreviation and six digits.
                tmpSql = "select bilcnt as vchcounter,'" + SqlEsc(GlobalClass.GlobalMacAbr) + "' as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid='" + Fn_sysid + "' and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' ";
                da = new SQLiteDataAdapter(tmpSql, con);
                da.Fill(TmpDt);
                if (TmpDt.Rows.Count > 0)
                {
                    if ((TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString() == Convert.ToString(0)))
                    {
                        vchcounter = Convert.ToString(1);
                    }
                    else
                    {
                        seln = Convert.ToInt32(TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = Convert.ToString(seln);
                    }

                    sep = (TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("Vchprefix")].ToString() + TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("MacAbr")].ToString());
                    Vchno = String.Format(sep + "{0,6}", vchcounter).Replace(' ', '0');


                    // The search for an existing invoice is limited to the same party as well as
                    // the number.
                    tmpSql2 = "select invno,locide from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and fn_sysid='" + Fn_sysid + "' and invno='" + SqlEsc(Vchno) + "'";
                    TmpDt = new DataTable();
                    da = new SQLiteDataAdapter(tmpSql2, con);
                    da.Fill(TmpDt);
                    if (TmpDt.Rows.Count > 0)
                    {
                        locIdeGlobal = TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("locide")].ToString();
                    }
                    // A second counter is read from the RETAILINVCE row with no vchtype filter. It
                    // fills sysCnt and sysG, which use only the abbreviation, so a stored 9 with
                    // abbreviation "AB" gives "AB000010".
                    tmpSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and vchname='RETAILINVCE' and acyear='" + SqlEsc(GlobalClass.GlobalAcYear) + "' and macabr='" + SqlEsc(GlobalClass.GlobalMacAbr) + "'";
                    TmpDt = new DataTable();
                    da = new SQLiteDataAdapter(tmpSql, con);
                    da.Fill(TmpDt);
                    if (TmpDt.Rows.Count > 0)
                    {
                        if ((TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString() == Convert.ToString(0)))
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        }
                        sep = TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("MacAbr")].ToString();
                        sysG = String.Format(sep + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                try
                {
                    // Type 5 uses a daily counter held in memory, matched by date and SaleTypeV.
                    // If there is no row for the day, rsfind[0] throws and the counter becomes 1,
                    // giving abbreviation plus "000001".
                    DataTable rs = GlobalDataTable.BillCnterDt;
                    DataRow[] rsfind = rs.Select(" date ='" + gbDate + "' and vctype=" + SaleTypeV);
                    seln = Convert.ToInt32(rsfind[0]["Counter"].ToString()) + 1; vchcounter = Convert.ToString(seln);
                }
                catch { vchcounter = Convert.ToString(1); }

                MacAbr = GlobalClass.GlobalMacAbr;
                Vchno = String.Format(MacAbr + "{0,6}", vchcounter).Replace(' ', '0');

                // An existing invoice has to match branch, status 0, voucher type, date and
                // number.
                tmpSql2 = "select * from invmaster where  brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and status=0 and vctype=" + SaleTypeV + " and invdt ='" + SqlEsc(gbDate) + "' and brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and invno='" + SqlEsc(Vchno) + "'";
                TmpDt = new DataTable();
                da = new SQLiteDataAdapter(tmpSql2, con);
                da.Fill(TmpDt);
                if (TmpDt.Rows.Count > 0)
                {
                    locIdeGlobal = TmpDt.Rows[0].ItemArray[TmpDt.Columns.IndexOf("locide")].ToString();
                }
            }
            // locIdeGlobal is not cleared at the start of this method, and tsmCP2S_Click empties
            // it before a purchase-to-sale run. When it holds an id and the type is not 4, the
            // invoice header, its lines and its tax rows in this branch are deleted so the number
            // can be used again.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                tmpSql = "delete from invmaster where brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and locIde='" + SqlEsc(locIdeGlobal) + "'";
                da = new SQLiteDataAdapter(tmpSql, con);
                // Fill is what executes each delete statement here. No rows come back into TmpDt.
                da.Fill(TmpDt);

                tmpSql = "delete from invtran where brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and sysno='" + SqlEsc(locIdeGlobal) + "'";
                da = new SQLiteDataAdapter(tmpSql, con);
                da.Fill(TmpDt);

                tmpSql = "delete from invtaxinfo where brnid='" + SqlEsc(GlobalClass.GlobalBrID) + "' and sysno='" + SqlEsc(locIdeGlobal) + "'";
                da = new SQLiteDataAdapter(tmpSql, con);
                da.Fill(TmpDt);
            }
            return (Vchno);
        }

        #endregion

    }
}
