/*
 * Handles navigation keys in the product box and saves or creates a party record. Up, Down, PageUp
 * and PageDown move one row index, GlobalClass.SetRowIndex, through whichever of the product grid
 * or batch grid is visible, and copy the pointed row's details into the labels and SysprdL. The
 * KeyPress handler in the search file resets that index to 0 whenever it refills a grid, and it
 * reads the batch chosen on Enter. NewParty either updates an existing party or inserts a new one
 * into fmaster and fmtran. A duplicate check by name and town runs on both paths.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using RtnPrice;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvPrd.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row, so the index never goes below 0.
                    if (GlobalClass.SetRowIndex != 0) { GlobalClass.SetRowIndex -= 1; }
                    else { GlobalClass.SetRowIndex = 0; }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    // Down stops at the last row.
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1) { GlobalClass.SetRowIndex += 1; }
                    else { GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1; }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // PageUp moves ten rows and clamps at zero. For example, index 7 becomes -3
                    // and is then set to 0.
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0) { }
                    else { GlobalClass.SetRowIndex = 0; }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown moves ten rows and clamps at the last row. For example, with 45
                    // rows, index 40 becomes 50 and is then set to 44.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count) { GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1; }
                }
                // Enter only records the trimmed text in gbstr and, unless a barcode entry is
                // pending (xBatchflg 1), takes SysprdL from the grid's current row. It returns
                // before the row copy below.
                if (e.KeyCode == Keys.Return)
                {

                    gbstr = txtProduct.Text.Trim();

                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        if (DgvPrd.Rows.Count > 0)
                        {
                            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                    }
                    return;
                }
                // KeyDown fires for every key, so any other key copies the pointed row into the
                // box and labels while the index is within range. An empty gbstr clears the box
                // instead.
                if (xBatchflg == 1) { }
                else if (DgvPrd.Rows.Count > GlobalClass.SetRowIndex)
                {
                    if (gbstr == "") { txtProduct.Text = ""; return; }
                    DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                    DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                    txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
                    SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
                    lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                    lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                    txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();
                    // The n3 format gives three decimals with group separators, so 1234.5 shows as
                    // "1,234.500".
                    lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value).ToString();
                    panelTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                    PanelStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                    // prevPrd keeps the typed text gbstr, not the product name now shown in the
                    // box.
                    prevPrd = gbstr;
                }
            }
            // The same index is used for the batch grid. If both grids were visible, both blocks
            // would move it.
            if (DgvBatch.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0) { GlobalClass.SetRowIndex--; }
                    else { GlobalClass.SetRowIndex = 0; }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1) { GlobalClass.SetRowIndex++; }
                    else { GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1; }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0) { }
                    else { GlobalClass.SetRowIndex = 0; }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count) { GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1; }
                }
                // Enter here only records gbstr. The chosen batch is read from DgvBatch.CurrentRow
                // by the KeyPress handler's Enter branch.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else if (DgvBatch.Rows.Count > 0)
                {
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    lblStock.Text = string.Format("{0:n3}", DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value).ToString();
                    PanelStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                }
            }

        }

        /// <summary>
        /// FlgParty 0 updates party FnSysid using data as a set-list. Any other value inserts a
        /// party, with data as the first eleven values of the fmaster column list. The method
        /// returns the party id as a string or a message text.
        /// </summary>
        private string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand _SqlCommand = new SqlCommand();
            _SqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
            // @stax and @fname are added once and serve every command later run through
            // _SqlCommand.
            _SqlCommand.Parameters.AddWithValue("@stax", txtStax.Text.Trim());
            _SqlCommand.Parameters.AddWithValue("@fname", partyName ?? "");
            string str1 = "";
            if (FlgParty == 0)
            {
                _SqlCommand.CommandText = "update fmaster set " + data + ",updt=getdate(),servicetax=@stax where Fn_sysId='" + FnSysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                _SqlCommand.ExecuteNonQuery();

                System.Data.DataTable dtParty = new System.Data.DataTable();
                // The duplicate check also passes the party's own id. If it returns a row, the
                // first column of the first row is used as the party id.
                SqlDataAdapter daParty = new SqlDataAdapter("exec ChkDuplPartyU " + GlobalClass.GlobalBrID + ",@fname," + FnSysid + ",@town", GlobalClassSqlSev.Sqlcon);
                daParty.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                daParty.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                daParty.Fill(dtParty);
                if (dtParty.Rows.Count > 0)
                {
                    // On a duplicate, only that party's timestamps, service tax and discount are
                    // updated, and GId is set to its id. The rename at the else branch is skipped.
                    _SqlCommand.CommandText = "update fmaster set updt=getdate(),servicetax=@stax where fn_sysid= " + dtParty.Rows[0].ItemArray[0].ToString();
                    _SqlCommand.ExecuteNonQuery();
                    _SqlCommand.CommandText = "update fmtran set updt=getdate(),discntper='" + dblDisc.Value + "' where fn_sysid= " + dtParty.Rows[0].ItemArray[0].ToString() + " and acyear='" + GlobalClass.GlobalAcYear + "'";
                    _SqlCommand.ExecuteNonQuery();

                    GId = dtParty.Rows[0].ItemArray[0].ToString();
                    str1 = "Party Name Already Exists";
                }
                else
                {
                    _SqlCommand.CommandText = "update fmaster set fname=@fname,updt=getdate(),servicetax=@stax where Fn_sysId='" + FnSysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    _SqlCommand.ExecuteNonQuery();
                    _SqlCommand.CommandText = "update fmtran set updt=getdate(),discntper='" + dblDisc.Value + "' where fn_sysid= " + FnSysid + " and acyear='" + GlobalClass.GlobalAcYear + "'";
                    _SqlCommand.ExecuteNonQuery();
                }
                // str1 holds the own id only when no duplicate was found; otherwise it keeps the
                // message.
                if (dtParty.Rows.Count == 0) { str1 = FnSysid.ToString(); }
            }
            else
            {
                System.Data.DataTable dtParty = new System.Data.DataTable();
                // On the insert path, a duplicate only touches that party's timestamps and service
                // tax. The method then returns "Party Name Already Exists~Data" early, so
                // fetchfnames is not called.
                SqlDataAdapter daParty = new SqlDataAdapter("exec ChkDuplParty " + GlobalClass.GlobalBrID + ",@fname,@town", GlobalClassSqlSev.Sqlcon);
                daParty.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                daParty.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                daParty.Fill(dtParty);
                if (dtParty.Rows.Count > 0)
                {
                    _SqlCommand.CommandText = "update fmaster set updt=getdate(),servicetax=@stax where fn_sysid= " + dtParty.Rows[0].ItemArray[0].ToString();
                    _SqlCommand.ExecuteNonQuery();
                    _SqlCommand.CommandText = "update fmtran set updt=getdate() where fn_sysid= " + dtParty.Rows[0].ItemArray[0].ToString();
                    _SqlCommand.ExecuteNonQuery();
                    str1 = "Party Name Already Exists~Data";
                    return str1;
                }

                // getdate() and @stax fill updt and servicetax, the last two columns.
                // scope_identity() in the same batch returns the id of the inserted row, which
                // ExecuteScalar reads.
                _SqlCommand.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,updt,servicetax) values (" + data + ",getdate(),@stax);select scope_identity()";
                var result = _SqlCommand.ExecuteScalar();
                FnSysid = Convert.ToInt32(result.ToString());
                str1 = FnSysid.ToString();
                // FTranFlds and FTranData are the comma-joined column names and values placed
                // after Fn_sysId. They must match in count and order.
                _SqlCommand.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt,discntper) values (" + FnSysid + "," + FTranData + ",getdate(),getdate(),'" + dblDisc.Value + "')";
                _SqlCommand.ExecuteNonQuery();
            }
            // The cached party names are reloaded after every path that does not return early.
            GlobalClass.fetchfnames();
            return str1;
        }
    }
}
