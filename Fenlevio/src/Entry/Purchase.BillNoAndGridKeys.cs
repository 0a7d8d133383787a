/*
 * Builds the next bill number for the purchase form and handles the form's grid keys, panel
 * switching, panel dragging and product info panel. GetBillNo picks a counter source from
 * SaleTypeV and InvType: a sysinfo row, an fmTran row, or the cached BillCnterDt table. It adds
 * one to the counter and pads it to six digits behind a prefix. If an invmaster row with status 0
 * already holds that number, it deletes that row and detaches its invtran and invtaxinfo rows. The
 * number is returned, and vchcounter, sysCnt, sysG and locIdeGlobal are left in fields for other
 * members. The key handlers steer the cursor through DGV_Purchase and switch between the details
 * and tax panels, and the product methods open a panel prefilled from the grid row and saved
 * settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Returns an empty string when the SaleTypeV and InvType pair matches no branch below or
        /// no counter row is found. SaleTypeV is tested first, so SaleTypeV 2 always uses the
        /// SALECHALLAN series, whatever InvType is. InvType 2 and 1 need SaleTypeV 1 or 16, and
        /// InvType 3 needs SaleTypeV 3. Other pairs with those InvType values leave both query
        /// strings empty and build no number.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Both counters are reset on every call, so a branch that does not set them leaves 0
            // and "0" rather than a previous bill's values.
            this.sysCnt = 0;
            this.vchcounter = 0.ToString();
            // sting is the current date as formatted by GlobalClass.YYYY_MM_DD; only the InvType 5
            // branch uses it, as the BillCnterDt filter and the invdt parameter.
            string sting = GlobalClass.YYYY_MM_DD(this.txtCurDt);
            SqlDataAdapter cmdSqlS;
            string cmdStrr = "";
            string sysInfoCmdStr = "";
            string strFatchInvMaster = "";
            string msg = "";
            string str5 = "";
            DataTable table = new DataTable();
            int uval = 0;
            if (this.SaleTypeV == 2)
            {
                // GlobalQry receives the sysinfo query here and in the InvType 2, 1 and 3
                // branches; in those three it is assigned even when no inner case matched, which
                // leaves it empty.
                sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                GlobalClass.GlobalQry = sysInfoCmdStr;
                strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                if (this.SaleTypeV == 1)
                {
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (this.SaleTypeV == 16)
                {
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                GlobalClass.GlobalQry = sysInfoCmdStr;
            }
            else if (InvType == 1)
            {
                if (this.SaleTypeV == 1)
                {
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and vchtype=1  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (this.SaleTypeV == 16)
                {
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                GlobalClass.GlobalQry = sysInfoCmdStr;
            }
            else if (InvType == 3)
            {
                if (this.SaleTypeV == 3)
                {
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    strFatchInvMaster = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                GlobalClass.GlobalQry = sysInfoCmdStr;
            }
            // Both strings are always set together above, so this test holds exactly when one of
            // the inner cases matched; otherwise control falls to the InvType 4 and 5 branches.
            if ((sysInfoCmdStr != "") && (strFatchInvMaster != ""))
            {
                cmdSqlS = new SqlDataAdapter(sysInfoCmdStr, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.Fill(table);
                // With no sysinfo row, cmdStrr stays empty and the invmaster lookup below searches
                // for an empty invno.
                if (table.Rows.Count > 0)
                {
                    // A stored counter steps forward by one: 0 gives 1 and 41 gives 42.
                    // Convert.ToInt32 throws if the column holds text that is not a whole number.
                    if (table.Rows[0].ItemArray[table.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        this.vchcounter = 1.ToString();
                    }
                    else
                    {
                        uval = Convert.ToInt32(table.Rows[0].ItemArray[table.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        this.vchcounter = uval.ToString();
                    }
                    str5 = table.Rows[0].ItemArray[table.Columns.IndexOf("Vchprefix")].ToString() + table.Rows[0].ItemArray[table.Columns.IndexOf("MacAbr")].ToString();
                    // The prefix and MacAbr are joined into the format string, and {0,6}
                    // right-aligns the counter in six characters with spaces; Replace then turns
                    // each space into 0. For prefix P, MacAbr M and counter 42 this gives "PM
                    // 42", then "PM000042". A counter longer than six digits is not cut.
                    cmdStrr = string.Format(str5 + "{0,6}", this.vchcounter).Replace(' ', '0');
                }
                // invno goes in as a parameter, so the built number is matched exactly against
                // invmaster rows with status 0 for the branch.
                strFatchInvMaster = strFatchInvMaster + "@invno";
                // A fresh table is needed because Fill appends to an existing one; reusing the
                // sysinfo table would mix its row with invmaster columns.
                table = new DataTable();
                cmdSqlS = new SqlDataAdapter(strFatchInvMaster, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@invno", cmdStrr);
                cmdSqlS.Fill(table);
                if (table.Rows.Count > 0)
                {
                    // locIdeGlobal is written only when a row matches; the method does not clear
                    // it first, so the cleanup test at the end sees the field's earlier value when
                    // nothing matched.
                    this.locIdeGlobal = table.Rows[0]["locide"].ToString();
                }
            }
            else if (InvType == 4)
            {
                // This branch reads the counter from fmTran's bilcnt for the current Fn_sysid and
                // year, with an empty prefix and GlobalMacAbr passed in as MacAbr, so the number
                // is GlobalMacAbr followed by the six-digit counter.
                strFatchInvMaster = "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix " + " from fmTran where  fn_sysid=@fnsysid and acyear=@acyear ";
                cmdSqlS = new SqlDataAdapter(strFatchInvMaster, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@macabr", GlobalClass.GlobalMacAbr);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmdSqlS.Fill(table);
                if (table.Rows.Count > 0)
                {
                    if (table.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        this.vchcounter = 1.ToString();
                    }
                    else
                    {
                        uval = Convert.ToInt32(table.Rows[0]["vchcounter"].ToString()) + 1;
                        this.vchcounter = uval.ToString();
                    }
                    str5 = table.Rows[0]["Vchprefix"].ToString() + table.Rows[0]["MacAbr"].ToString();
                    cmdStrr = string.Format(str5 + "{0,6}", this.vchcounter).Replace(' ', '0');
                    // The invmaster match here is also limited to the same fn_sysid. locIdeGlobal
                    // is set as in the other branches, but the cleanup at the end skips InvType 4.
                    strFatchInvMaster = "select invno,locide from invmaster where  brnid=@brnid and status=0 and fn_sysid=@fnsysid and invno=@invno";
                    table = new DataTable();
                    cmdSqlS = new SqlDataAdapter(strFatchInvMaster, GlobalClassSqlSev.Sqlcon);
                    cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdSqlS.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
                    cmdSqlS.SelectCommand.Parameters.AddWithValue("@invno", cmdStrr);
                    cmdSqlS.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        this.locIdeGlobal = table.Rows[0].ItemArray[table.Columns.IndexOf("locide")].ToString();
                    }
                    // A second number is built from the branch's RETAILINVCE sysinfo row for the
                    // year, with no vchtype filter, and kept in sysCnt and sysG instead of being
                    // returned. It uses MacAbr only, without Vchprefix. If no row exists, sysCnt
                    // stays 0 and sysG is not changed.
                    sysInfoCmdStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    table = new DataTable();
                    cmdSqlS = new SqlDataAdapter(sysInfoCmdStr, GlobalClassSqlSev.Sqlcon);
                    cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdSqlS.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    cmdSqlS.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        if (table.Rows[0]["vchcounter"].ToString() == 0.ToString())
                        {
                            this.sysCnt = 1;
                        }
                        else
                        {
                            this.sysCnt = Convert.ToInt32(table.Rows[0]["vchcounter"].ToString()) + 1;
                        }
                        str5 = table.Rows[0]["MacAbr"].ToString();
                        this.sysG = string.Format(str5 + "{0,6}", this.sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                // The counter comes from the cached BillCnterDt table, filtered by the date string
                // and SaleTypeV. When no row matches, indexing _BillCnt[0] throws and the catch
                // sets the counter to 1; a Counter value that does not parse ends the same way.
                try
                {
                    DataTable billCntHtbl = GlobalDataTable.BillCnterDt;
                    DataRow[] _BillCnt = billCntHtbl.Select(" date ='" + sting + "' and vctype=" + this.SaleTypeV + "");
                    uval = Convert.ToInt32(_BillCnt[0]["Counter"].ToString()) + 1;
                    this.vchcounter = uval.ToString();
                }
                catch
                {
                    this.vchcounter = 1.ToString();
                }
                // No sysinfo row is read here, so the prefix is GlobalMacAbr alone: counter 7 with
                // MacAbr M gives "M000007".
                str5 = GlobalClass.GlobalMacAbr;
                cmdStrr = string.Format(str5 + "{0,6}", this.vchcounter).Replace(' ', '0');
                // The invmaster match is narrowed to the same vctype and invoice date as well as
                // the number.
                msg = "select * from invmaster where  brnid=@brnid and status=0 and vctype=@vctype and invdt =@invdt and brnid=@brnid and invno=@invno";
                table = new DataTable();
                cmdSqlS = new SqlDataAdapter(msg, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@vctype", this.SaleTypeV);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@invdt", sting);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@invno", cmdStrr);
                cmdSqlS.Fill(table);
                if (table.Rows.Count > 0)
                {
                    this.locIdeGlobal = table.Rows[0]["locide"].ToString();
                }
            }
            // Runs when a matched invmaster row id is held and InvType is not 4. Each statement
            // runs through SqlDataAdapter.Fill, which executes the command; these statements
            // return no rows, so nothing is added to table.
            if (((this.locIdeGlobal != "") && (this.locIdeGlobal != "0")) && (InvType != 4))
            {
                str5 = "delete from invmaster where brnid=@brnid and locIde=@locide";
                cmdSqlS = new SqlDataAdapter(str5, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobal ?? "");
                cmdSqlS.Fill(table);
                // The two updates must stay in this order. The first zeroes qty and free on
                // invtran rows still linked by sysno, and the second then sets their sysno to 0;
                // reversed, the first would find no linked rows. Both stamp the rows with SessnId.
                str5 = "update invtran set sessnid=@sessnid, qty=0,free=0 where brnid=@brnid and sysno=@locide;" + "update invtran set sessnid=@sessnid, sysno=0 where brnid=@brnid and sysno=@locide";
                cmdSqlS = new SqlDataAdapter(str5, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@sessnid", this.SessnId);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobal ?? "");
                cmdSqlS.Fill(table);
                // Tax rows tied to the same sysno are deleted last.
                str5 = "delete from invtaxinfo where brnid=@brnid and sysno=@locide";
                cmdSqlS = new SqlDataAdapter(str5, GlobalClassSqlSev.Sqlcon);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdSqlS.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobal ?? "");
                cmdSqlS.Fill(table);
            }
            return cmdStrr;
        }


        private void btnCP2S_Click(object sender, EventArgs e)
        {
        }

        private void Purchase_Resize(object sender, EventArgs e)
        {
            // Centres a 300-by-300 area in the form: a form 1000 wide and 700 high puts the panel
            // at (350, 200). The panel's own size is not read.
            this.panelPur2Sale.Location = new Point((base.Width - 300) / 2, (base.Height - 300) / 2);
        }

        /// <summary>
        /// With cmbRateOn_KeyPress this forms the chain cmbRateOn, dblP2SDisc, btnCP2S. Each
        /// handler passes the key press and the next control in the chain to GlobalClass.navi.
        /// </summary>
        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblP2SDisc);
        }

        /// <summary>
        /// The three branches are tried in order and only the first that matches runs. The panel
        /// switching at the end runs after any of them, except after Return on an empty product
        /// row, which returns early.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape stops the grid offering a new row but does not end the handler; the branches
            // below still run.
            if (e.KeyCode == Keys.Escape)
            {
                ((DataGridView)this.DGV_Purchase).AllowUserToAddRows = false;
            }
            // An empty product name on the current row marks the end of entry: Return there shows
            // the tax panel, hides the details, stops new rows and focuses the purchase amount
            // box.
            if ((((DataGridView)this.DGV_Purchase).Rows.Count > 0) && (((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnPrdName"].Value == null))
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.panel_InTaxGrid.Visible = true;
                    ((Control)this.panelDetails).Visible = false;
                    ((DataGridView)this.DGV_Detail).Visible = false;
                    this.addInvTax();
                    ((DataGridView)this.DGV_Purchase).AllowUserToAddRows = false;
                    ((Control)this.txtPurAmt).Focus();
                    // Returning here skips the panel switching below, so the tax panel stays
                    // shown.
                    return;
                }
            }
            else if ((((DataGridView)this.DGV_Purchase).Rows.Count > 0) && (((DataGridView)this.DGV_Purchase).CurrentCell.OwningColumn == ((DataGridView)this.DGV_Purchase).Columns["ColumnTaxAmt"] || ((DataGridView)this.DGV_Purchase).CurrentCell.OwningColumn == ((DataGridView)this.DGV_Purchase).Columns["ColumnTotal"]))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A new row is offered only from the last row, and only when quantity or free
                    // is non-zero. Convert.ToDecimal turns a null cell into 0, so a row with both
                    // cells empty sends the cursor back to ColumnQnty instead.
                    if (((((DataGridView)this.DGV_Purchase).CurrentCell.RowIndex == (((DataGridView)this.DGV_Purchase).RowCount - 1)) && ((Convert.ToDecimal(((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnQnty"].Value) != 0M) || (Convert.ToDecimal(((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnFree"].Value) != 0M))))
                    {
                        ((DataGridView)this.DGV_Purchase).AllowUserToAddRows = true;
                        ((DataGridView)this.DGV_Purchase).CurrentCell = ((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnPrdName"];
                        // The last grid row gets a ColSType code and a colour from
                        // GlobalStypeString. "Purchase Return" gives 4 and light salmon,
                        // "Purchase" gives 6 and white, and "Replacement" gives 9 and light green.
                        // Any other value, or null, leaves the row unmarked.
                        if ((this.GlobalStypeString ?? "") == "Purchase Return")
                        {
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].Cells["ColSType"].Value = 4.ToString();
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightSalmon;
                        }
                        else if ((this.GlobalStypeString ?? "") == "Purchase")
                        {
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].Cells["ColSType"].Value = 6.ToString();
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].DefaultCellStyle.BackColor = Color.White;
                        }
                        else if ((this.GlobalStypeString ?? "") == "Replacement")
                        {
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].Cells["ColSType"].Value = 9.ToString();
                            ((DataGridView)this.DGV_Purchase).Rows[((DataGridView)this.DGV_Purchase).Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                    }
                    else
                    {
                        ((DataGridView)this.DGV_Purchase).CurrentCell = ((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnQnty"];
                    }
                }
            }
            else if ((((DataGridView)this.DGV_Purchase).Rows.Count > 0) && ((((DataGridView)this.DGV_Purchase).CurrentCell.OwningColumn != ((DataGridView)this.DGV_Purchase).Columns["ColumnTaxAmt"]) && (this.hunx && (((DataGridView)this.DGV_Purchase).CurrentRow.Cells["ColumnPrdName"] != null))))
            {
                // When the hunx flag is set, Return outside the tax amount column becomes cursor
                // keys. Up is sent only when a row lies below the current one, then Right.
                // SendKeys queues the keys, so they act after this handler returns.
                if (e.KeyCode == Keys.Return)
                {
                    if (((DataGridView)this.DGV_Purchase).CurrentCell.RowIndex < (((DataGridView)this.DGV_Purchase).RowCount - 1))
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }
            // Columns up to and including ColumnFree are the entry columns. There the details
            // panel is shown if DGV_Detail has rows, and otherwise the tax panel. In any later
            // column the tax panel is shown. Each switch runs only when the details panel is not
            // already in the wanted state.
            if ((((DataGridView)this.DGV_Purchase).Rows.Count > 0) && (((DataGridView)this.DGV_Purchase).CurrentCell.ColumnIndex <= ((DataGridView)this.DGV_Purchase).Columns["ColumnFree"].Index))
            {
                if (((DataGridView)this.DGV_Detail).RowCount != 0)
                {
                    if (!((Control)this.panelDetails).Visible)
                    {
                        this.panel_InTaxGrid.Visible = false;
                        ((DataGridView)this.DGV_Detail).Visible = true;
                        ((Control)this.panelDetails).Visible = true;
                    }
                }
                else if (((Control)this.panelDetails).Visible)
                {
                    this.panel_InTaxGrid.Visible = true;
                    ((DataGridView)this.DGV_Detail).Visible = false;
                    ((Control)this.panelDetails).Visible = false;
                }
            }
            else if (((Control)this.panelDetails).Visible)
            {
                this.panel_InTaxGrid.Visible = true;
                ((Control)this.panelDetails).Visible = false;
            }
        }

        /// <summary>
        /// Double-clicking a column header balances the tax grid against the bill total. The gap
        /// between txttot and the sum of ColTaxVal plus ColPrdVal over all rows is added to the
        /// first row's ColPrdVal. With txttot 1000 and rows summing to 990, row 0 gains 10; with
        /// rows summing to 1005, it loses 5. Null cells count as 0, and clicks on data rows do
        /// nothing.
        /// </summary>
        private void DGV_InvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                double OldTaxAmt;
                if (((DataGridView)this.DGV_InvTax).Rows.Count > 0)
                {
                    OldTaxAmt = this.txttot.Value;
                    double PrdVal = 0.0;
                    for (int i = 0; i < ((DataGridView)this.DGV_InvTax).Rows.Count; i++)
                    {
                        PrdVal += Convert.ToDouble(((DataGridView)this.DGV_InvTax).Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDouble(((DataGridView)this.DGV_InvTax).Rows[i].Cells["ColPrdVal"].Value);
                    }
                    // OldTaxAmt now holds the difference, not the total.
                    OldTaxAmt -= PrdVal;
                    ((DataGridView)this.DGV_InvTax).Rows[0].Cells["ColPrdVal"].Value = Convert.ToDouble(((DataGridView)this.DGV_InvTax).Rows[0].Cells["ColPrdVal"].Value) + OldTaxAmt;
                }
            }
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            this.PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates, and the move handler shifts PanelChkLDgv by
        /// the cursor's change since the last event, so the panel keeps its offset from the
        /// pointer.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            this.Dragging = true;
            this.dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Dragging)
            {
                // A panel at (100, 50), with the cursor going from (400, 300) to (410, 295), moves
                // to (110, 45). dragposition is then updated, so each event applies only the
                // newest step.
                this.PanelChkLDgv.Location = new Point((this.PanelChkLDgv.Location.X - this.dragposition.X) + Cursor.Position.X, (this.PanelChkLDgv.Location.Y - this.dragposition.Y) + Cursor.Position.Y);
                this.dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            this.Dragging = false;
        }

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N and Ctrl+E on the product grid open the product info panel for a new product
            // or for the selected one.
            this.PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Opens the product info panel for a new product. The stock group list is reloaded from
        /// stkgroup for the branch on each call. When DGV_Purchase has rows, the list is bound to
        /// CmbGrpName and prefilled from the row at RIndex if that row has a ColMatch value. Saved
        /// settings read at the end set the default group, the sale and MRP formula fields and the
        /// manufacturer.
        /// </summary>
        private void NewProductInfo()
        {
            DataRow[] MfgFilter;
            ((Control)this.txtUnit).Enabled = true;
            this.ClearStockInfo();
            SqlDataAdapter cmdSqlS = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmdSqlS.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DataTable dtLoginCompgrp = new DataTable();
            cmdSqlS.Fill(dtLoginCompgrp);
            this.dvGrp = new DataView(dtLoginCompgrp);
            // With no rows in DGV_Purchase the new view is built but not bound, so CmbGrpName
            // keeps whatever DataSource it had.
            if (((DataGridView)this.DGV_Purchase).Rows.Count > 0)
            {
                this.dvGrp.Sort = "StkGrpName";
                try
                {
                    // Any exception in this block is caught, such as RIndex out of range or a null
                    // ColPrdPack, ColumnPrdName, ColMfg or ColVat cell. The list then shows every
                    // group of the branch instead.
                    if (((((DataGridView)this.DGV_Purchase).Rows.Count > 0) && (((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColMatch"].Value != null)) && (((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColMatch"].Value.ToString() != ""))
                    {
                        this.txtPack.Text = ((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColPrdPack"].Value.ToString();
                        this.txtPrd.Text = ((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColumnPrdName"].Value.ToString();
                        // Manufacturer and group are matched by prefix with LIKE 'value%', so when
                        // several names share the prefix the first match in dtLoginCompMfg is
                        // taken.
                        MfgFilter = this.dtLoginCompMfg.Select("MfgName like '" + ((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (MfgFilter.Length > 0)
                        {
                            this.mfgid = Convert.ToInt32(MfgFilter[0]["mfgid"].ToString());
                            this.txtMfgName.Text = MfgFilter[0]["mfgname"].ToString();
                        }
                        else
                        {
                            this.txtMfgName.Text = "";
                            this.mfgid = 0;
                        }
                        this.dvGrp.RowFilter = "StkGrpName like '" + ((DataGridView)this.DGV_Purchase).Rows[this.RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        this.dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    this.dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // A ColVat prefix that matches no group also falls back to the whole branch, so
                // the combo still lists the branch's groups.
                if (this.dvGrp.Count == 0)
                {
                    this.dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                this.CmbGrpName.DataSource = this.dvGrp;
                this.CmbGrpName.ValueMember = "StkGrpId";
                this.CmbGrpName.DisplayMember = "StkGrpName";
            }
            this.DisplayProductInfoPanel();
            ((Control)this.panelTop).Enabled = false;
            ((Control)this.panelGrd).Enabled = false;
            ((Control)this.panelNote).Enabled = false;
            ((Control)this.panelBtn).Enabled = false;
            ((Control)this.Panel_StockInfo).Visible = true;
            ((Control)this.txtPrd).Focus();
            // The saved PrdFixGrpName setting chooses the default group; if it leaves no item
            // selected, the first item is taken.
            this.CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            if ((this.CmbGrpName.SelectedValue == null) && (this.CmbGrpName.Items.Count > 0))
            {
                this.CmbGrpName.SelectedIndex = 0;
            }
            ((Control)this.txtSlrt).Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            // The sale and MRP formula fields get their saved defaults. The saved indexes must be
            // valid for cmbSRt and cmbMRt, or setting SelectedIndex throws.
            this.cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            ((Control)this.txtMrp).Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            this.cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            // The default manufacturer is looked up by mfgid from PrdFixMfgName; with no match,
            // the name is cleared and mfgid is set to 0.
            MfgFilter = this.dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
            if (MfgFilter.Length > 0)
            {
                this.mfgid = Convert.ToInt32(MfgFilter[0]["mfgid"].ToString());
                this.txtMfgName.Text = MfgFilter[0]["mfgname"].ToString();
            }
            else
            {
                this.txtMfgName.Text = "";
                this.mfgid = 0;
            }
        }

        /// <summary>
        /// Opens the same panel for the product at GlobalClass.SetRowIndex in DGV_Prd, then loads
        /// it through PrdEditData. sysprdGlobal is set only when the sysprd cell has a value;
        /// otherwise PrdEditData sees its earlier value.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            if ((((DataGridView)this.DGV_Prd).Rows.Count > 0) && ((((DataGridView)this.DGV_Prd).Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null) && (((DataGridView)this.DGV_Prd).Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")))
            {
                this.sysprdGlobal = Convert.ToInt32(((DataGridView)this.DGV_Prd).Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }

        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // The test needs Modifiers to equal Control alone; without Ctrl, or with any other
            // letter, nothing happens.
            if (e.Modifiers == Keys.Control)
            {
                // KeyCode holds the key code, which for letter keys is the upper-case letter, so
                // Ctrl+N and Ctrl+E are matched whatever the Shift state.
                if (Convert.ToChar(e.KeyCode) == 'N')
                {
                    this.NewProductInfo();
                }
                else if (Convert.ToChar(e.KeyCode) == 'E')
                {
                    this.EditProductInfo();
                }
            }
        }

        /// <summary>
        /// The key press on the manufacturer combo goes to GlobalClass.navi with CmbGrpName as the
        /// next control.
        /// </summary>
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.CmbGrpName);
        }
    }
}
