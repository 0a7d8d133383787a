/*
 * Drives keyboard navigation in the product and batch pick lists, and saves a party row in fmaster
 * and fmtran. txtProduct_KeyDown moves the shared GlobalClass.SetRowIndex through whichever list
 * is visible. It copies the row at that index into the box, the info labels, SysprdL and
 * batchidGlobal, and the batch search in txtProduct_KeyPress then filters on SysprdL.
 * txtProduct_KeyPress resets SetRowIndex to 0 when it rebinds the product grid, or the batch grid
 * with rows, so navigation starts from the first row of a fresh result. NewParty updates an
 * existing party when FlgParty is 0 and inserts one otherwise, redirecting to an existing row when
 * the duplicate check finds one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// In WinForms KeyDown fires before KeyPress for the same key, so this handler sees the
        /// grid as the previous keystroke left it.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            #region ProductGrid

            // The product section runs first. Its Enter branch and its empty-gbstr branch both
            // return, so the batch section is reached only when neither applies.
            if (DgvPrd.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at row 0.
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    // Down stops at the last row.
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }

                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // PageUp moves ten rows. For example, index 4 gives -6, which is clamped to 0.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown moves ten rows. With 25 rows, index 20 gives 30, which is clamped
                    // to 24.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }
                // Enter only records the trimmed text and the highlighted row's sysprd. It returns
                // before the batch section, so the commit is left to the KeyPress Enter handling.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                    // xBatchflg 1 means a barcode match is current, so the product row must not
                    // overwrite SysprdL.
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

                else
                {
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        // Any other key, arrows included, shows the row at SetRowIndex. The count
                        // check stops an index past the end of a list that has shrunk.
                        if (DgvPrd.Rows.Count > GlobalClass.SetRowIndex)
                        {
                            // An empty gbstr means no search text is held, so the box is cleared
                            // instead of filled from the grid.
                            if (gbstr == "")
                            {
                                txtProduct.Text = "";
                                return;
                            }
                            else
                            {
                                DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                                DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                                txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();

                                SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                                lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
                                lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                                lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                                txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();

                                // n3 shows stock to three decimals, for example 7 becomes "7.000".
                                lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value).ToString();
                                panelTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                                PanelStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();

                                // prevPrd takes the typed text here, not the filled product name.
                                prevPrd = gbstr;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Batchwise

            // The batch list shares the same index as the product list, so any index left behind
            // carries over unless KeyPress resets it.
            if (DgvBatch.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }

                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                // Enter only captures the text here. The batch choice is taken up by the KeyPress
                // Enter handling.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    // The highlighted batch supplies batchidGlobal and SysprdL, and its mrp cell
                    // becomes current.
                    if (DgvBatch.Rows.Count > 0)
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
            #endregion
        }

        /// <summary>
        /// data is placed into the SQL text as it stands: as a SET list when FlgParty is 0,
        /// otherwise as values for the eleven columns fname through brnid in order. The result is
        /// the party id as text, or a message starting "Party Name Already Exists".
        /// </summary>
        private string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string status = "";
            // Every parameter is added once to one command and reused by each statement it runs,
            // including the text built from data, FTranFlds and FTranData.
            cmd.Parameters.AddWithValue("@stax", txtStax.Text.Trim());
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@disc", dblDisc.Value);
            cmd.Parameters.AddWithValue("@fname", partyName ?? "");
            if (FlgParty == 0)
            {
                // The caller's field updates are written before the duplicate check, so they stay
                // even when a duplicate is found.
                cmd.CommandText = "update fmaster set " + data + ",updt=getdate(),servicetax=@stax where Fn_sysId=@fnsysid and brnid=@brnid";
                cmd.ExecuteNonQuery();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", FnSysid);
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                // The first column of the first returned row is taken as the duplicate's id.
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate(),servicetax=@stax where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @dupid and acyear=@acyear";
                    cmd.ExecuteNonQuery();

                    // GId carries the duplicate's id, while status carries the message.
                    GId = dt.Rows[0].ItemArray[0].ToString();
                    status = "Party Name Already Exists";
                }
                else
                {
                    // Only without a duplicate does the party take the new name and the discount
                    // for the current year.
                    cmd.CommandText = "update fmaster set fname=@fname,updt=getdate(),servicetax=@stax where Fn_sysId=@fnsysid and brnid=@brnid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @fnsysid and acyear=@acyear";
                    cmd.ExecuteNonQuery();
                }
                // This matches the branch above, so status becomes the party's own id, for example
                // "215".
                if (dt.Rows.Count == 0) { status = FnSysid.ToString(); }
            }
            else
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplParty @brnid,@fname,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate(),servicetax=@stax where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    // This update has no acyear filter, so it touches fmtran rows of every year
                    // for that id. The early return also skips fetchfnames.
                    cmd.CommandText = "update fmtran set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    status = "Party Name Already Exists" + "~Data";
                    return status;
                }
                else
                {
                    // scope_identity gives the id generated by this insert. It comes back as a
                    // decimal and is converted through its string form, for example 1052 becomes
                    // "1052".
                    cmd.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,updt,servicetax) values (" + data + ",getdate(),@stax);select scope_identity()";
                    Object FnSIdRA = cmd.ExecuteScalar();
                    FnSysid = Convert.ToInt32(FnSIdRA.ToString());
                    status = FnSysid.ToString();
                    // @fnsysid is repointed to the new id so that the fmtran row links to it.
                    // FTranFlds and FTranData must hold the same number of columns and values.
                    cmd.Parameters["@fnsysid"].Value = FnSysid;
                    cmd.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt,discntper) values (@fnsysid," + FTranData + ",getdate(),getdate(),@disc)";
                    cmd.ExecuteNonQuery();
                }
            }
            // The name list is refreshed after every save except a duplicate found on insert.
            GlobalClass.fetchfnames();
            return status;
        }
    }
}
