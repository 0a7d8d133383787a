/*
 * Backs a purchase-entry form with side tools, all sharing form state such as sysnoGlobal,
 * Fn_sysid, CurRowIndex and the toggle flags. A rate-check grid is formatted and totalled by
 * comparing your purchase rate with the supplier rate. Bill numbers are checked against invmaster,
 * and an invoice can be loaded by its system number. Tax grid rows are summed into the purchase
 * amount, and a branch's voucher-type 5 column settings are copied from SQL Server into a local
 * SQLite config table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Column names come from the grid's data source, so every name used here must exist in it
        /// once rows are present; the styling only runs when there is at least one row.
        /// </summary>
        private void DgvRateCheckStyle()
        {
            if (DgvRateCheck.Rows.Count > 0)
            {
                DgvRateCheck.ColumnHeadersVisible = true;
                DgvRateCheck.Columns["Name"].HeaderText = "Name";
                DgvRateCheck.Columns["Name"].Width = 150;
                DgvRateCheck.Columns["Town"].HeaderText = "Town";
                DgvRateCheck.Columns["Town"].Width = 80;
                DgvRateCheck.Columns["Brnid"].Visible = false;
                DgvRateCheck.Columns["sysprd"].Visible = false;
                DgvRateCheck.Columns["fn_sysid"].Visible = false;
                DgvRateCheck.Columns["Brnid"].Visible = false;
                DgvRateCheck.Columns["qty"].Width = 50;
                // The trailing decimal point with no digit placeholders after it shows the
                // quantity rounded to a whole number.
                DgvRateCheck.Columns["qty"].DefaultCellStyle.Format = "######.";
                DgvRateCheck.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["qty"].HeaderText = "Qty";
                DgvRateCheck.Columns["Prdname"].HeaderText = "Products";
                DgvRateCheck.Columns["Prdname"].Width = 150;
                DgvRateCheck.Columns["Prdpack"].HeaderText = "Pack";
                DgvRateCheck.Columns["Prdpack"].Width = 50;
                DgvRateCheck.Columns["InvNo"].HeaderText = "BillNo";
                DgvRateCheck.Columns["InvNo"].Width = 80;
                DgvRateCheck.Columns["invdt"].HeaderText = "Date";
                DgvRateCheck.Columns["invdt"].Width = 90;
                DgvRateCheck.Columns["Mrp"].HeaderText = "MRP";
                DgvRateCheck.Columns["Mrp"].Width = 80;
                DgvRateCheck.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["sprate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["dfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["prate"].Width = 80;
                DgvRateCheck.Columns["prate"].HeaderText = "Pur.Rate";
                DgvRateCheck.Columns["sprate"].HeaderText = "Supl.PurRate";
                DgvRateCheck.Columns["linvno"].HeaderText = "Supl.BillNo";
                DgvRateCheck.Columns["linvdt"].HeaderText = "Supl.BillDate";
                DgvRateCheck.Columns["lname"].HeaderText = "Supl.Name";
                DgvRateCheck.Columns["ltown"].HeaderText = "Supl.Town";
                DgvRateCheck.Columns["lname"].Width = 150;
                DgvRateCheck.Columns["ltown"].Width = 100;
                DgvRateCheck.Columns["ltown"].HeaderText = "Supl.Town";
                DgvRateCheck.Columns["dfamt"].HeaderText = "Diff.Amt";
                // With '#' before the point, a difference of 5.5 shows as "5.50" and 0.5 shows as
                // ".50", with no leading zero.
                DgvRateCheck.Columns["dfamt"].DefaultCellStyle.Format= "######.00";
                DgvRateCheck.Columns["dfamt"].Width = 60;
                // Places the difference column at display position 14 whatever its position in the
                // data source.
                DgvRateCheck.Columns["dfamt"].DisplayIndex=14;
            }
            else
            {
                // With no rows the grid has no columns worth labelling, so only the header row is
                // hidden.
                DgvRateCheck.ColumnHeadersVisible = false;
            }
        }
        
        /// <summary>
        /// Runs after each row is painted and re-sums every row each time, so the label always
        /// reflects the whole grid. Example: prate 10, sprate 9, qty 3 adds 30 and 27, giving a
        /// difference of 3.
        /// </summary>
        private void DgvRateCheck_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            decimal Ttlprate = 0, Ttlsprate = 0;
            for (int i = 0; i < DgvRateCheck.Rows.Count; i++)
            {
                // A null cell converts to 0, so a row with no rate or quantity adds nothing.
                Ttlprate = Ttlprate + Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["prate"].Value) * Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["qty"].Value);
                Ttlsprate = Ttlsprate + Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["sprate"].Value) * Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["qty"].Value);
            }
            // Rounding is done once on the totals, not on each row's product.
            Ttlprate = Math.Round(Ttlprate, 2);
            Ttlsprate = Math.Round(Ttlsprate, 2);
            // The difference is taken from the already rounded totals, so it agrees with the two
            // figures shown.
            lblMfg.Text = "Total Row(s) : " + this.DgvRateCheck.Rows.Count.ToString() + ", Your Purchase Amtount : " + Ttlprate.ToString() + ", Margin Supl Amount : " + Ttlsprate.ToString() + ", Diff Amtount : " + Convert.ToDecimal(Ttlprate - Ttlsprate).ToString();
        }

        private void txtTin_Leave(object sender, EventArgs e)
        {
            GlobalClass.CheckValidGstin(txtTin.Text.Trim());
        }

        /// <summary>
        /// Double-clicking flips SaveInvtranUnit, and the label colour shows the state: red when
        /// on, black when off.
        /// </summary>
        private void labelX2_DoubleClick(object sender, EventArgs e)
        {
            if (SaveInvtranUnit == false)
            {
                labelX2.ForeColor = Color.Red;
                SaveInvtranUnit = true;
            }
            else
            {
                labelX2.ForeColor = Color.Black;
                SaveInvtranUnit = false;
            }

        }

        /// <summary>
        /// Looks for another invoice with the same bill number for the same party (Fn_sysid) in the
        /// current account year. The "not in" list excludes sysnoGlobal, so an invoice being edited
        /// does not match itself.
        /// </summary>
        private void txtBillNo_Leave(object sender, EventArgs e)
        {

            DataTable SChk = new DataTable();
            SqlDataAdapter aS = new SqlDataAdapter("select * from invmaster where invno=@invno and fn_sysid='" + Fn_sysid.ToString().Trim() + "' and acyear='" + GlobalClass.GlobalAcYear + "' and sysno not in (" + sysnoGlobal + ")", GlobalClassSqlSev.Sqlcon);
            aS.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
            aS.Fill(SChk);
            if (SChk.Rows.Count > 0)
            {
                DialogResult dr1 = MessageBox.Show("Duplicate Bill No Found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On a duplicate, focus stays on the bill number so it can be corrected. Otherwise
                // entry moves on to the bill date.
                txtBillNo.Focus();
            }
            else
            {
                txtBillDt.Focus();
            }
        }

        /// <summary>
        /// Turning the flag on keeps the current party for following entries. Turning it off clears
        /// the party fields and resets Fn_sysid to 0, so a new party must be chosen.
        /// </summary>
        private void toolStripMnuFixParty_Click(object sender, EventArgs e)
        {

            if (FixPartySave == false)
            {
                FixPartySave = true;
            }
            else
            {
                FixPartySave = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtPartyName.Focus();
                Fn_sysid = 0;

            }
        }

        private void dgvTaxesOn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in the tax list sends focus back to the search box so typing continues
            // there.
            txtTaxesOnSrch.Focus();
        }

        private void labelX19_DoubleClick(object sender, EventArgs e)
        {
            TotalPurAmt();
        }

        /// <summary>
        /// Each row adds its product value plus CGST, SGST and IGST. For example, 100 + 9 + 9 + 0
        /// gives 118. Null cells convert to 0.
        /// </summary>
        private void TotalPurAmt()
        {
            double Tamt = 0;
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                Tamt = Tamt + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColCgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColSgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
            }
            txtPurAmt.Value = Tamt;
        }

        private void txtPurAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCrNote);
        }

        private void expandTransport_Click(object sender, EventArgs e)
        {
        }

        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            // The width is loaded only when the panel is shown. Hiding it leaves nmWidth
            // unchanged.
            if (PanelChkLDgv.Visible == true)
            {
                nmWidth.Value = GlobalClass.PurchaseRightPanelWidth;
            }
        }

        private void txtSrchSystemNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) starts the lookup by the typed sys number within the current branch
            // and account year. Only the first match is used.
            if (e.KeyChar == (char)13)
            {
                SqlDataAdapter aS = new SqlDataAdapter("select sysno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sys=@sys and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                aS.SelectCommand.Parameters.AddWithValue("@sys", txtSrchSystemNo.Text.Trim());
                DataTable dbc = new DataTable();
                aS.Fill(dbc);
                if (dbc.Rows.Count > 0)
                {
                    // The invoice is displayed before sysnoGlobal is set. sysnoGlobal then marks
                    // this invoice as the one being edited, for the duplicate bill check.
                    DispSinglePurInv(Convert.ToInt32(dbc.Rows[0]["sysno"].ToString()));
                    sysnoGlobal = Convert.ToInt32(dbc.Rows[0]["sysno"].ToString());
                    AddNewPurRow();
                }
                else
                {
                    MessageBox.Show("System no not found", "Message");
                    txtSrchSystemNo.Focus();
                }
                //Get Current Index
                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["System No"].Value != null)
                    {
                        if (DGV_Invoice.Rows[i].Cells["System No"].Value.ToString() == txtSrchSystemNo.Text.Trim())
                        {
                            CurRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// 12' becomes 12''. DBNull becomes an empty string.
        /// </summary>
        private static string SqliteText(object value)
        {
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Replaces the local SQLite copy of this branch's voucher-type 5 column settings with the
        /// server rows. The delete and all inserts run before one commit, and nothing local is
        /// touched when the server returns no rows.
        /// </summary>
        private void cmenuUpdClmSetting_Click(object sender, EventArgs e)
        {
            SqlDataAdapter aS = new SqlDataAdapter("select Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck from config where brnid='" + GlobalClass.GlobalBrID + "' and vctype=5", GlobalClassSqlSev.Sqlcon);
            DataTable dbc = new DataTable();
            aS.Fill(dbc);
            if (dbc.Rows.Count > 0)
            {
                Finisar.SQLite.SQLiteConnection DbConnection = GlobalClassSqliteCon.SqliteConStr();
                String vals;
                Finisar.SQLite.SQLiteTransaction SqlTran1 = DbConnection.BeginTransaction();
                Finisar.SQLite.SQLiteParameter Contxt = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand cmdcont = new Finisar.SQLite.SQLiteCommand();
                cmdcont.Connection = DbConnection;
                // Deleting first makes a repeated run replace the settings rather than add a
                // second set.
                cmdcont.CommandText = "delete from config where vctype=5 and brnid='" + GlobalClass.GlobalBrID + "'";
                Contxt = cmdcont.CreateParameter();
                cmdcont.Parameters.Add(Contxt);
                cmdcont.ExecuteNonQuery();

                for (int i = 0; i < dbc.Rows.Count; i++)
                {
                    // Every value goes through SqliteText so quotes inside names do not break the
                    // statement text.
                    vals = "'" + SqliteText(dbc.Rows[i]["brnid"]) + "','" + SqliteText(dbc.Rows[i]["vctype"]) + "','" + SqliteText(dbc.Rows[i]["colname"]) + "','" + SqliteText(dbc.Rows[i]["disname"]) + "','" + SqliteText(dbc.Rows[i]["active"]) + "','" + SqliteText(dbc.Rows[i]["brnid"]) + "','" + SqliteText(dbc.Rows[i]["clmsize"]) + "','" + SqliteText(dbc.Rows[i]["clmord"]) + "','" + SqliteText(dbc.Rows[i]["clmlck"]) + "'";
                    cmdcont.CommandText = "Insert into Config (brnid,vctype, colname, disname, active, brnid, clmsize, clmord, clmlck) values(" + vals + ")";
                    Contxt = cmdcont.CreateParameter();
                    cmdcont.Parameters.Add(Contxt);
                    cmdcont.ExecuteNonQuery();
                }
                SqlTran1.Commit();
            }

        }

        private void DGV_Prd_MouseClick(object sender, MouseEventArgs e)
        {
            if (DGV_Prd.CurrentRow != null)
            {
                // The selected product name fills the search box and gbstr. The caret is then put
                // at its end so further typing appends to it.
                txt_prdName.Text = DGV_Prd.CurrentRow.Cells["Product"].Value.ToString();
                gbstr = DGV_Prd.CurrentRow.Cells["Product"].Value.ToString();
                this.txt_prdName.SelectionStart = gbstr.Length;
                txt_prdName.Focus();
                // The chosen row index is kept in GlobalClass.SetRowIndex for use outside this
                // handler.
                GlobalClass.SetRowIndex = DGV_Prd.CurrentRow.Index;
            }
        }

        private void txtMfgName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the manufacturer panel, filling the form, in add mode. The button
            // becomes "&Save" (Alt+S), the fields are cleared and Edit is disabled while adding.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
        }

        private void exPanFormula_DoubleClick(object sender, EventArgs e)
        {
        }

        private void panelPrdTop1_DoubleClick(object sender, EventArgs e)
        {
            exPanFormula.Expanded = false;
        }

        private void dgvChallanInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving the current cell off the checkbox column ends that cell's edit, so the new
            // check value is committed to the row at once.
            if (this.dgvChallanInv.CurrentCell.ColumnIndex == this.dgvChallanInv.Columns["ColChalCheck"].Index)
            {
                this.dgvChallanInv.CurrentCell = this.dgvChallanInv.CurrentRow.Cells["invdt"];
            }
        }

        private delegate void MyDelegate();

    }

}
