/*
 * Saves the dining table typed into txtTableNo and dispatches the form's main save. A table save
 * first checks the table number against the cached GlobalDataTable.DinnTblDt. It then inserts a
 * new DinTable row or updates the edited one, and keeps the database, the cache and the
 * liViwDinTbl list view in step. FlagDinTbl picks insert (1) or edit (0) of the row whose id is in
 * TblNoIdG. The main save either saves or updates an order, or saves a kitchen ticket, depending
 * on the btnDinTakWy toggle and whether any grid line is ticked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using JioMoneyWinSDK;


namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        private void tsmSaveTbl_Click(object sender, EventArgs e)
        {
            if (txtTableNo.Text.Trim() == "")
            {
                MessageBox.Show("Enter Table No");
                txtTableNo.Focus();
            }
            else
            {
                if (txtTableNo.Text == "")
                {
                    MessageBox.Show("Insert Table No");
                    txtTableNo.Focus();
                }
                string qrry = "";
                DataSet db = new DataSet();

                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    GlobalClassSqlSev.OpenSqlCon();

                // Quotes in the typed number are doubled so they stay literal inside the DataTable
                // filter. In edit mode the row being edited (same TblNoId and branch) is left out,
                // so saving it under its own name is not a duplicate.
                DataRow[] drTest = GlobalDataTable.DinnTblDt.Select("TableNo = '" + txtTableNo.Text.Trim().Replace("'", "''") + "'" + (FlagDinTbl == 0 ? " and not (TblNoId = '" + TblNoIdG + "' and brnid='" + GlobalClass.GlobalBrID + "')" : ""));
                if (drTest.Length > 0)
                {
                    MessageBox.Show("This Table No Already Exist");
                    txtTableNo.Text = "";
                    txtTableNo.Focus();
                }
                else
                {
                    if (FlagDinTbl == 1)
                    {
                        // The new id is the TblNoId of the last row after sorting, plus one, taken
                        // over every cached row whatever its branch. For example, a last sorted
                        // value of "7" gives 8, and an empty cache gives 1.
                        DataView DinTblDtV = new DataView(GlobalDataTable.DinnTblDt);
                        DinTblDtV.Sort = "TblNoId";
                        if (DinTblDtV.Count > 0)
                        {
                            CountDinTbl = Convert.ToInt32(DinTblDtV.ToTable().Rows[DinTblDtV.ToTable().Rows.Count - 1].ItemArray[DinTblDtV.ToTable().Columns.IndexOf("TblNoId")].ToString());
                        }
                        else
                        {
                            CountDinTbl = 0;
                        }
                        CountDinTbl = CountDinTbl + 1;
                        qrry = "insert into DinTable(TblNoId,TableNo,BrnId,slmid) values (@TblNoId,@TableNo,@BrnId,@slmid)";
                        // The INSERT runs as the adapter's select command, so Fill executes it and
                        // brings back no rows into db.
                        da = new SqlDataAdapter(@qrry, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@TblNoId", CountDinTbl.ToString());
                        da.SelectCommand.Parameters.AddWithValue("@TableNo", txtTableNo.Text.Trim());
                        // Null branch or waiter values are sent as empty strings.
                        da.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@slmid", (object)cmbWaiter.SelectedValue ?? "");
                        da.Fill(db);
                        // The inserted row is mirrored in the cache so later duplicate checks and
                        // id numbering see it without querying the database again.
                        DataRow NewRowTbl = GlobalDataTable.DinnTblDt.NewRow();
                        NewRowTbl["TblNoId"] = CountDinTbl.ToString();
                        NewRowTbl["brnid"] = GlobalClass.GlobalBrID;
                        NewRowTbl["TableNo"] = txtTableNo.Text.Trim();
                        NewRowTbl["slmid"] = Convert.ToString(cmbWaiter.SelectedValue);
                        GlobalDataTable.DinnTblDt.Rows.Add(NewRowTbl);
                        // The list item's image index is the position of the row just added to the
                        // cache.
                        liViwDinTbl.Items.Add(CountDinTbl.ToString(), txtTableNo.Text.Trim(), GlobalDataTable.DinnTblDt.Rows.Count - 1);
                    }
                    // Edit mode writes the new number and waiter to the database, then to the
                    // first cached row with the same id and branch.
                    if (FlagDinTbl == 0)
                    {
                        qrry = "Update DinTable set TableNo= @TableNo,slmid=@slmid WHERE TblNoId = @TblNoId and BrnId =@BrnId";
                        da = new SqlDataAdapter(@qrry, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@TableNo", txtTableNo.Text.Trim());
                        da.SelectCommand.Parameters.AddWithValue("@slmid", (object)cmbWaiter.SelectedValue ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@TblNoId", (object)TblNoIdG ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? "");
                        da.Fill(db);
                        DataTable DinnTblDt = GlobalDataTable.DinnTblDt;
                        DataRow[] foundRows;
                        foundRows = DinnTblDt.Select("TblNoId = '" + TblNoIdG + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (foundRows.Length > 0)
                        {
                            foundRows[0]["TableNo"] = txtTableNo.Text.Trim();
                            foundRows[0]["slmid"] = Convert.ToString(cmbWaiter.SelectedValue);
                        }
                    }
                    // After any successful save the form goes back to insert mode, so the next
                    // save adds a new table unless edit mode is set again.
                    FlagDinTbl = 1;
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each save starts with the POS1 and SaleBill tables of QblDs emptied.
            QblDs.Tables["POS1"].Rows.Clear();
            QblDs.Tables["SaleBill"].Rows.Clear();
            bool chkTcksr = false;
            // Only a ticked ColSelect cell, holding its TrueValue "1", counts as a line selected for a kitchen ticket.
            foreach (DataGridViewRow GridR in DgvDinning.Rows)
            {
                if (GridR.Cells["ColSelect"].Value != null && GridR.Cells["ColSelect"].Value.ToString() == 1.ToString())
                {
                    chkTcksr = true;
                }
            }
            // With the toggle on and no line ticked, tax is added and an order is saved. An empty
            // locIdeGlobal means a new order; otherwise the order with that id is updated.
            if (btnDinTakWy.Value && chkTcksr != true)
            {
                addInvTax();
                if (locIdeGlobal == "")
                {
                    SAVEORDER();
                }
                else
                {
                    UpdateORDER(locIdeGlobal);
                }
            }
            else if (btnDinTakWy.Value && chkTcksr == true)
            {
                // flg is set to 1 only on this path. The toggle-off path calls SaveKot after
                // confirmation without setting it.
                flg = 1;
                SaveKot();
            }
            else
            {
                DialogResult result = MessageBox.Show("Do you want to save the TakeAway Data ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveKot();
                }
            }

        }
        private void DgvDinning_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private delegate void MyDelegate();
    }
}
