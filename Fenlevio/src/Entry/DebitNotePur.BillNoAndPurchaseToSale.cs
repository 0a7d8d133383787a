/*
 * Copies a saved purchase into a sale, and supports the debit note's item grid and stock panel.
 * The copy panel's confirm handler checks the chosen party and gets a new bill number through
 * FetchLBillNo, which calls GetBillNo. It then runs the PurToSales procedure with that number and
 * writes the advanced counter back to sysinfo, fmTran or BillCounter. GetBillNo leaves vchcounter,
 * sysCnt and sysG in form fields, and the confirm handler stores them only after the procedure has
 * run. GetBillNo also removes any draft invoice that already holds the new number. The remaining
 * handlers drive Enter navigation in the purchase grid, dragging of the column panel, and opening
 * of the new product panel with saved defaults.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Fenlevio.Reports;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using static Fenlevio.GlobalClass;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {

        /// <summary>
        /// Builds the next bill number for the given invoice type and the current SaleTypeV. It
        /// returns "" when no counter source matches or the sysinfo lookup finds no row. The number
        /// is the stored counter plus one (a stored 0 gives 1), right-aligned in six characters
        /// after the prefix, with spaces turned into '0'. The counter is not saved here;
        /// btnCP2S_Click stores vchcounter and sysCnt after the sale is created.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Both shared counters are reset on each call, so any path that does not set them
            // leaves vchcounter at "0" and sysCnt at 0.
            sysCnt = 0;
            vchcounter = "0";
            string YYYYMMDD = GlobalClass.YYYY_MM_DD(txtCurDt);
            string str = "", LSEQNO = "", dtstring = "", Vchno = "", MacAbr = "";
            DataRow[] foundvarry;
            DataTable dt = new DataTable();
            SqlDataAdapter dap;
            int VoucherCnt = 0;

            // A sale challan (SaleTypeV 2) is chosen before InvType is looked at, so it uses the
            // SALECHALLAN counter whatever InvType is. Other pairs pick RETAILINVCE, TAX_INVOICE,
            // their LC_ forms for SaleTypeV 16, or SALESRETURN.
            if (SaleTypeV == 2)
            {
                str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=" + SaleTypeV + "  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and vchtype=" + SaleTypeV + "  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=" + SaleTypeV + "  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dtstring = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
            }

            // Only the sysinfo branches above set both strings. An InvType 1 to 3 with an
            // unmatched SaleTypeV skips every branch here and below, so the method returns "".
            if (str != "" && dtstring != "")
            {
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A stored counter of 0 gives 1. Any other value must parse as an integer, or
                    // Convert.ToInt32 throws.
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        VoucherCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = VoucherCnt.ToString();
                    }
                    MacAbr = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    // Example: Vchprefix "S", MacAbr "A" and counter 42 give "SA" + "    42",
                    // which becomes "SA000042". A counter longer than six digits gets no padding.
                    // Replace acts on the whole string, so a space inside the prefix also becomes
                    // '0'.
                    LSEQNO = string.Format(MacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // When sysinfo had no row, LSEQNO is still empty here, and "" is what the method
                // returns.
                dtstring = dtstring + "'" + LSEQNO + "'";
                dt = new DataTable();
                dap = new SqlDataAdapter(dtstring, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);
                // A draft (status 0) invoice that already holds this number has its locide kept in
                // locIdeGlobal for the clean-up at the end.
                if (dt.Rows.Count > 0)
                {
                    locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 4)
            {
                // InvType 4 numbers bills per party. The counter is bilcnt in the fmTran row for
                // Fn_sysid and the year, and the prefix is GlobalClass.GlobalMacAbr with an empty
                // Vchprefix.
                str = "select bilcnt as vchcounter,'" + GlobalClass.GlobalMacAbr + "' as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        VoucherCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = VoucherCnt.ToString();
                    }
                    MacAbr = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    LSEQNO = string.Format(MacAbr + "{0,6}", vchcounter).Replace(' ', '0');

                    // This draft lookup is also limited to the party. Its locIdeGlobal is not
                    // acted on, because the clean-up below excludes InvType 4.
                    str = "select invno,locide from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and fn_sysid='" + Fn_sysid + "' and invno='" + LSEQNO + "'";
                    dt = new DataTable();
                    dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    dap.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                    }

                    // A second number is drawn from the branch-wide RETAILINVCE counter, with no
                    // vchtype filter, and left in sysCnt and sysG. btnCP2S_Click passes sysG to
                    // the procedure and later stores sysCnt.
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    dt = new DataTable();
                    dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    dap.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;

                        }
                        MacAbr = dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                        // sysG uses MacAbr alone, without Vchprefix. For example, MacAbr "R" and
                        // sysCnt 7 give "R000007".
                        sysG = string.Format(MacAbr + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }

            }
            else if (InvType == 5)
            {
                // InvType 5 counts bills per day from the cached BillCounter table. If no row
                // exists for this date, type and branch, foundvarry[0] throws and the catch starts
                // the day at 1. A non-numeric Counter also lands in the catch.
                try
                {
                    DataTable dt1 = GlobalDataTable.BillCnterDt;
                    foundvarry = dt1.Select(" date ='" + YYYYMMDD + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    VoucherCnt = Convert.ToInt32(foundvarry[0]["Counter"].ToString()) + 1;
                    vchcounter = VoucherCnt.ToString();
                }
                catch
                {
                    vchcounter = 1.ToString();
                }

                MacAbr = GlobalClass.GlobalMacAbr;
                LSEQNO = string.Format(MacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                // The draft lookup for daily numbers also matches the bill date, since the same
                // number recurs each day.
                str = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and vctype=" + SaleTypeV + " and invdt ='" + YYYYMMDD + "' and brnid='" + GlobalClass.GlobalBrID + "' and invno='" + LSEQNO + "'";
                dt = new DataTable();
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }

            // locIdeGlobal is set but never cleared in this method; tsmCP2S_Click empties it
            // before the copy panel opens. A found draft is removed in three steps: its invmaster
            // row is deleted, its invtran lines get zero qty and free and are then detached with
            // sysno 0, and its tax rows are deleted. Quantities are zeroed before detaching,
            // because after the second update the lines no longer match the sysno filter.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                str = "delete from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and locIde='" + locIdeGlobal + "'";
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                // SqlDataAdapter.Fill runs these statements as its select command, even though
                // they return no rows.
                dap.Fill(dt); 
                str = "update invtran set qty=0,free=0 where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + locIdeGlobal + "';" +
                    "update invtran set sysno=0 where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + locIdeGlobal + "'";
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);
                str = "delete from invtaxinfo where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + locIdeGlobal + "'"; ;
                dap = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dap.Fill(dt);
            }
            return LSEQNO;
        }

        /// <summary>
        /// Confirms the copy of the purchase highlighted in DGV_Invoice into a sale for the chosen
        /// party. The bill number is drawn first, then PurToSales runs with it, and only then is
        /// the counter saved. An exception before the save therefore leaves the stored counter
        /// unchanged.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {

            string YYYYMMDD = GlobalClass.YYYY_MM_DD(txtCurDt);
            if (txtSPartyName.Text == "")
            {
                MessageBox.Show("Party Name Not Blank", "Message");
                txtSPartyName.Focus();
                return;
            }
            double per = dblP2SDisc.Value;
            // CurrentRow is null when DGV_Invoice has no current row, and this line then throws.
            SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
            // Sfn_sysid must match a party in FMastersale. With no match, foundvarry[0] throws,
            // and nothing here catches it.
            DataRow[] foundvarry = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid + "'");
            string istin = foundvarry[0]["tin"].ToString(), istn = "0";
            // istn tells the procedure whether the party has a TIN: "1" with one, "2" without. For
            // GlobalSbType 3 the same TIN also decides, in FetchLBillNo, between the tax and
            // retail bill series.
            if (istin == "")
            {
                istn = "2";
            }
            else
            {
                istn = "1";
            }

            string INVNO = FetchLBillNo(istin);
            // Combo indexes are zero-based, so the first rate choice is sent as 1.
            int PuRate = cmbRateOn.SelectedIndex + 1;
            //Excute Procedure
            string strexec = "exec PurToSales '" + SysnoPurTransfer + "','" + sysG + "','" + GlobalClass.GlobalUserID + "','" + PuRate + "','" + per + "','" + INVNO + "','" + istn + "','" + Sfn_sysid + "'";
            DataTable dtexe = new DataTable();
            dtexe = GlobalClass.QueryToTxtFile(strexec, GlobalClass.fldsD, 0, dtexe);
            // strexec is reused for the counter update. If no branch below matches, it stays empty
            // and nothing is written.
            strexec = "";
            // These branches follow GetBillNo's choice of counter, so the value read there is
            // written back to the same row. For example, InvType 2 with SaleTypeV 16 stores
            // vchcounter in LC_RETAILINVCE.
            if (InvType == 2 && SaleTypeV != 2)
            {
                if (SaleTypeV == 1)
                {
                    strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "'";
                }
                else if (SaleTypeV == 16)
                {
                    strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if (SaleTypeV == 2)
            {
                strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (SaleTypeV == 3)
            {
                strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
                else if (SaleTypeV == 16)
                {
                    strexec = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if (InvType == 4)
            {
                // InvType 4 stores two counters in one batch: sysCnt goes back to the branch
                // RETAILINVCE row and vchcounter to the party's bilcnt.
                strexec = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';"
                    + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else if (InvType == 5)
            {
                // A counter of 1 means GetBillNo found no row for this day. A new BillCounter row
                // is then inserted and also added to the cached table; otherwise the existing row
                // is updated in both places. The cache must stay in step, because GetBillNo reads
                // the day count only from it.
                if (vchcounter == 1.ToString())
                {
                    strexec = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + YYYYMMDD + "','" + vchcounter + "','" + SaleTypeV + "')";
                    DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["Date"] = YYYYMMDD;
                    dr["Counter"] = vchcounter;
                    dr["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(dr);
                }
                else
                {
                    strexec = "update BillCounter set Counter='" + vchcounter + "' where date ='" + YYYYMMDD + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    DataTable dt1 = GlobalDataTable.BillCnterDt;
                    foundvarry = dt1.Select(" date ='" + YYYYMMDD + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    foundvarry[0]["Counter"] = vchcounter.ToString();
                }
            }
            if (strexec != "")
            {
                // SqlConnection.BeginTransaction throws unless the shared connection is already
                // open. The update batch commits as one unit; if an exception comes before Commit,
                // disposing the transaction rolls it back.
                using (SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction())
                {
                    SqlParameter param = new SqlParameter();
                    SqlCommand com = new SqlCommand();
                    com.Connection = GlobalClassSqlSev.Sqlcon;
                    com.Transaction = trans;
                    com.CommandText = strexec;
                    param = com.CreateParameter();
                    com.Parameters.Add(param);
                    com.ExecuteNonQuery();
                    trans.Commit();
                }
            }

            panelPur2Sale.Visible = false;
        }

        private void PurchaseReturn_Resize(object sender, EventArgs e)
        {
            // Centres the copy panel as if it were about 300 by 300. For example, a 900 by 700
            // form places it at (300, 200).
            panelPur2Sale.Location = new Point((Width - 300) / 2, (Height - 300) / 2);
        }

        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Together with cmbRateOn_KeyPress, this chains the copy panel's keys through
            // GlobalClass.navi from rate to discount to the confirm button.
            GlobalClass.navi(e, btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        /// <summary>
        /// Drives Enter in the purchase grid. On a blank product row it ends item entry; in the tax
        /// amount or total column it opens a new row or returns to quantity; elsewhere it steps
        /// right.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape stops the grid from offering a new row, but the checks below still run for
            // the same key.
            if (e.KeyCode == Keys.Escape)
            {
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // A row with no product name is the blank line after the last item. Enter there closes
            // item entry, shows the tax grid after ShowGst and moves to the note.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    ShowGst();
                    DGV_InvTax.Visible = true;
                    DGV_Purchase.AllowUserToAddRows = false;

                    txtNote.Focus();
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"] || DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A new row is added only from the last row, and only if that row has a
                    // non-zero quantity or free. Otherwise Enter goes back to this row's quantity
                    // cell. Convert.ToInt32 counts a null cell as 0.
                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1 && (Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0 || Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0))
                    {
                        DGV_Purchase.AllowUserToAddRows = true;
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        // The last row is the new-row line that AllowUserToAddRows just added. It
                        // is tagged with its stock type: 4 and orange for "Purchase Return", 12
                        // and light pink for "Defactive".
                        if (GlobalStypeString == "Purchase Return")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 4.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                        }
                        else if (GlobalStypeString == "Defactive")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 12.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    }
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // With hunx set, Enter acts like Tab. The grid's own Enter handling moves down
                    // a row except on the last row, so Up is sent only off the last row to undo
                    // that move, and Right then steps to the next cell.
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Dragging starts here by recording the cursor's screen position. The handlers move
        /// PanelChkLDgv, not panelClmSet itself.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event. For example, a move
                // from (100, 100) to (110, 95) shifts it 10 right and 5 up.
                PanelChkLDgv.Location = new System.Drawing.Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Opens the new product panel, pre-filled from the current purchase row when that row has
        /// a ColMatch value, and disables the form's other panels.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();
            // Stock groups for the branch are reloaded on each call into dvGrp, which backs the
            // group combo.
            SqlDataAdapter dap = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            dvGrp = new DataView(dt);
            // The group combo is bound only when the purchase grid has rows. With none, CmbGrpName
            // keeps whatever data source it had.
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // RIndex must point at a grid row. An out-of-range index, or a null cell read
                    // with ToString, is caught and falls back to all of the branch's groups.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();

                        // The manufacturer is matched by name prefix and the first hit is taken;
                        // for example, ColMfg "Ab" matches the first name starting with "Ab".
                        var foundRows = dtLoginCompMfg.Select("MfgName like '" + DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (foundRows.Length > 0)
                        {
                            mfgid = Convert.ToInt32(foundRows[0]["mfgid"].ToString());
                            txtMfgName.Text = foundRows[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        // The group list is narrowed to names starting with the row's ColVat
                        // value.
                        dvGrp.RowFilter = "StkGrpName like '" + DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // If that narrowing leaves no group, the full branch list is shown instead, so the
                // combo is not empty while the branch has groups.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }
            DisplayProductInfoPanel();
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

            // Saved defaults are applied after the row values, so the fixed group setting is set
            // over whatever the row chose. A setting that is not a number makes Convert.ToInt32
            // throw, and no try covers these lines.
            CmbGrpName.SelectedValue = Convert.ToInt32(GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GetSetting("section", "FixMrpOnFormula", "0"));
            // The fixed manufacturer setting takes precedence over the one matched from the row.
            // If no manufacturer has that id, foundRows[0] throws and the catch clears the name
            // and sets mfgid to 0, even when the row had matched one earlier.
            try
            {
                DataRow[] foundRows;
                foundRows = dtLoginCompMfg.Select("mfgid = '" + GetSetting("section", "PrdFixMfgName", "0") + "'");
                mfgid = Convert.ToInt32(foundRows[0]["mfgid"].ToString());
                txtMfgName.Text = foundRows[0]["mfgname"].ToString();
            }
            catch
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }
    }
}
