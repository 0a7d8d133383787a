/*
 * Loads a saved goods issue into the entry form and handles the product and batch pickers that
 * fill grid rows. DispSinglePurchase reads the issue header and lines, either through
 * GlobalClass.FindDataServerF or through a parameterised SqlDataAdapter, and copies them into the
 * form controls and DGV_GodsIss. A double-click in the invoice list calls it, then switches from
 * the find view back to the entry panels. In the grid, double-clicking the ColumnType cell opens
 * the batch panel (SBatch), and double-clicking a product in DGV_Prd copies that product's rates
 * into the grid. Several handlers share the fields flag, CIndex and SelRowIndex, and the form-wide
 * GlobalClass.SetRowIndex.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
       
        /// <summary>
        /// Fills the form from one issue: first the header controls, then one grid row per issue
        /// line, then writes dtLGoodsIssue to the log backup file. Srv picks the query path: when
        /// true it uses GlobalClass.FindDataServerF with quote-escaped literals and compares the
        /// argument with IssId; when false it uses SqlDataAdapter parameters and compares it with
        /// IssIdL.
        /// </summary>
        public void DispSinglePurchase(string IssIdL,bool Srv)
        {
            // flag stays 1 while the controls are filled and is set back to 0 near the end of the
            // method.
            flag = 1;
 
               
                string sql = "";
                DataTable dt = new DataTable();

                if (Srv)
                {
                    // Style 103 of Convert returns the date as dd/mm/yyyy text, which the parse
                    // below reads using GlobalClass.Formats.
                    sql = "select BrnId,IssIdL,IssId,sys,IssFrom,IssTo,remarks,Convert(nvarchar(10),Issdt,103) as Issdt,UsrId from IssueMast where brnid='" + GlobalClass.GlobalBrID + "' and IssId='" + SqlLiteralText(IssIdL) + "' order by IssId desc";
                    string[] a = { "BrnId", "IssIdL", "IssId", "sys", "IssFrom", "IssTo", "remarks", "UsrId" };
                    dt = GlobalClass.FindDataServerF(sql, a, dt, 0);
                }
                else
                {
                    // The local query also returns Issdt as day/month/year text, so both branches
                    // reach the same ParseExact call.
                    sql = "select BrnId,IssIdL,IssId,sys,IssFrom,IssTo,remarks,strftime('%d/%m/%Y', Issdt) as Issdt,UsrId from IssueMast where brnid=@brnid and IssIdL=@IssIdL order by IssIdL desc";
                    SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@IssIdL", IssIdL ?? "");
                    da.Fill(dt);
                    // IssIdGlobal is set to 0 only on this branch. A value a caller stored there
                    // before calling with Srv false does not survive the call.
                    IssIdGlobal = 0;
                }
                

                // If no header row matches, the header controls keep their earlier values, but the
                // line query below still runs and the grid is still rebuilt.
                if (dt.Rows.Count > 0)
                {
                    // Columns.IndexOf returns -1 for a name the table lacks, and indexing
                    // ItemArray with -1 throws.
                    txtIssueNo.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("sys")].ToString();
                    txtNote.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("remarks")].ToString();
                    // ParseExact throws if the text matches none of GlobalClass.Formats, and in
                    // that case the two godown combos below are not set.
                    txtIssueDt.Value = DateTime.ParseExact(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Issdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    cmbGodwnFrom.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("IssFrom")].ToString();
                    cmbGodwnTo.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("IssTo")].ToString();
                }

                DataTable dtprditem = new DataTable();
                if (Srv)
                {
                    // Joins IssueTran to IssueMast, batchinfo and stockinfo, so an issue line
                    // appears only if its batch and product rows both exist. Lines come back in
                    // slno order.
                    sql = "select IssueTran.Issrec,IssueTran.IssId,IssueTran.slno,IssueTran.batchid,IssueTran.qty,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,batchinfo.batchno,batchinfo.retrate,batchinfo.mrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate from IssueTran, batchinfo,stockinfo,IssueMast where IssueTran.IssId=IssueMast.IssIdL and  batchinfo.batchid=IssueTran.batchid and stockinfo.sysprd=batchinfo.sysprd and IssueTran.IssId='" + SqlLiteralText(IssIdL) + "' and IssueTran.brnid='" + GlobalClass.GlobalBrID + "' order by IssueTran.slno ";
                    string[] a = { "Issrec", "IssId", "slno", "batchid", "qty", "prdname", "prdpack", "ProdCode", "sysprd", "batchno", "retrate", "mrp", "prate", "stkrate", "transrate" };
                    dtprditem = GlobalClass.FindDataServerF(sql, a, dtprditem, 0);
                }
                else
                {
                    sql = "select IssueTran.Issrec,IssueTran.IssId,IssueTran.slno,IssueTran.batchid,IssueTran.qty,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,batchinfo.batchno,batchinfo.retrate,batchinfo.mrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate from IssueTran, batchinfo,stockinfo,IssueMast where IssueTran.IssId=IssueMast.IssIdL and  batchinfo.batchid=IssueTran.batchid and stockinfo.sysprd=batchinfo.sysprd and IssueTran.IssId=@IssIdL and IssueTran.brnid=@brnid order by IssueTran.slno ";
                    SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@IssIdL", IssIdL ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    da.Fill(dtprditem);
                }
                

                // Clearing first keeps grid row i in step with table row i. Rows.Add(1) inserts
                // above any new-row placeholder, so the loop index still lines up.
                DGV_GodsIss.Rows.Clear();
                for (int i = 0; i < dtprditem.Rows.Count; i++)
                {
                    DGV_GodsIss.Rows.Add(1);
                    // After the loop, index holds the position of the last row loaded, or is left
                    // unchanged when there are no lines.
                    index = i;
                    DGV_GodsIss.Rows[i].Cells["ColMatch"].Value = "";
                    DGV_GodsIss.Rows[i].Cells["ColumnSysprd"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("sysprd")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnSlNo"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("slno")].ToString();
                    // Both serial-number columns receive the same slno value.
                    DGV_GodsIss.Rows[i].Cells["ColumnSlNo1"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("slno")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnPrdName"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("prdname")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnPrdCode"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("ProdCode")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("batchno")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("prate")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("mrp")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("retrate")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("stkrate")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("transrate")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("qty")].ToString());
                    DGV_GodsIss.Rows[i].Cells["ColumnBatchId"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("batchid")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnIssId"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("IssId")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColumnId"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("Issrec")].ToString();
                    DGV_GodsIss.Rows[i].Cells["ColPrdPack"].Value = dtprditem.Rows[i].ItemArray[dtprditem.Columns.IndexOf("prdpack")].ToString();
                }
                // Set after the rows are added, so the user cannot start a new blank row on a
                // loaded issue.
                DGV_GodsIss.AllowUserToAddRows = false;
                flg = 0;
                flag = 0;
       
                CheckInvMast(dtLGoodsIssue);
                CheckInvTran(dtLGoodsIssue);
                // The file name joins its parts with no separator. For example, branch 1 and year
                // 12 give GoodsIssueLog112.txt.
                GlobalClass.DtToBachUpTxtFile(dtLGoodsIssue, "GoodsIssueLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
         
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; null
        /// becomes an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Runs only after the user confirms. It empties dtGoosIssue, deletes the GoodsIssue backup
        /// file that txtNote_KeyPress writes, and resets the form.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DGV_GodsIss.AllowUserToAddRows = false;
                dtGoosIssue.Rows.Clear();
                // File.Delete does not raise an error when the file is absent, so cancelling
                // before any backup was written still works.
                File.Delete(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                Clear();
            }
        }

        /// <summary>
        /// On a right-click, the add-product menu opens only when the selected cell is in the
        /// product-name column. The point is given relative to the grid.
        /// </summary>
        private void DGV_GodsIss_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_GodsIss.Rows.Count > 0)
                {
                    if (DGV_GodsIss.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        cmAddProduct.Show(DGV_GodsIss, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same add-product menu on a right-click in the product search box, positioned
        /// relative to that box.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Copies the double-clicked product from DGV_Prd into the current DGV_GodsIss row, closes
        /// the product panel and moves focus back to the grid. The empty catch means any missing
        /// cell or null Value ends the method quietly, leaving the assignments made before that
        /// point in place.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                GlobalClass.SetRowIndex = rowIndex;
                txt_prdName.Text = DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                // When the picker's current row is not selected, nothing is copied and focus moves
                // to the note box.
                if (this.DGV_Prd.CurrentRow.Selected)
                {
                    DGV_GodsIss.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[rowIndex].Cells["sysprd"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[rowIndex].Cells["Packing"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[rowIndex].Cells["PrdCode"].Value.ToString();
                    // A rate cell with empty text gets the number 0. Otherwise the text itself is
                    // stored, so these cells can hold either an int or a string.
                    DGV_GodsIss.CurrentRow.Cells["ColumnNB"].Value = 1;
                    if (DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString();
                    }
                    DGV_GodsIss.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[rowIndex].Cells["ptaxid"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[rowIndex].Cells["taxdesc"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[rowIndex].Cells["psysid"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[rowIndex].Cells["Sale Discount"].Value.ToString();
                    // A newly picked product gets the same type and white background that
                    // toolStripMenuItem2_Click sets. This undoes a return mark left by
                    // purchaseReturnToolStripMenuItem_Click.
                    DGV_GodsIss.CurrentRow.Cells["ColSType"].Value = Convert.ToInt32(StTyp.PurcInvase).ToString();
                    DGV_GodsIss.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    this.DGV_GodsIss.Enabled = true;
                    this.PanelPrd.Visible = false;
                    this.panelGrd.Enabled = true;
                    this.panelNote.Enabled = true;
                    this.panelBtn.Enabled = true;
                    // The focus target is the last grid row: the batch column if it is visible,
                    // else the purchase-rate column. CIndex records the chosen column's index.
                    if (DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                    {
                        DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_GodsIss.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_GodsIss.Columns["ColumnPRate"].Index;
                    }

                    // Setting CurrentCell above makes the last row the current row, so these
                    // rate-basis cells are written to that row. When the picked row is the last
                    // row, this is the same row as the cells set earlier.
                    DGV_GodsIss.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["SlRtOn"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["StkRtOn"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["TrnRtOn"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt1RtOn"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt2RtOn"].Value.ToString();

                    DGV_GodsIss.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[rowIndex].Cells["SlRt"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[rowIndex].Cells["StkRt"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[rowIndex].Cells["TrnRt"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt1Rt"].Value.ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt2Rt"].Value.ToString();

                    DGV_GodsIss.Focus();
                }
                else
                {
                    this.txtNote.Focus();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Switches from the find view back to entry: it hides the find panel and shows the header,
        /// grid and note panels.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelNote.Visible = true;
            VisibleBtn();
        }
        /// <summary>
        /// Filters the issue list that Find loaded (dtInv) by prefix on the issue date and system
        /// number, as DGVInvoiceData does.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
                DGVInvoiceData();
                // Colouring runs after the filter, so it applies to the rows the filter kept.
                FindGridRowColour();

            BtnVisible();
        }

        private void GoodsIssue_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Binds DgvBatch to the batches of one product and opens the picker panel only when more
        /// than one row results. The filter is built by concatenation, so SysprdL must form a valid
        /// expression; for example, 125 gives sysprd=125, and empty text gives an invalid filter
        /// that throws.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            DataView dvView = new DataView(GlobalDataTable.BatchInfoDt);
            dvView.RowFilter = "sysprd=" + SysprdL;
            DgvBatch.DataSource = dvView;


            if (DgvBatch.Rows.Count > 1)
            {
                // The caller, DGV_GodsIss_CellDoubleClick, resets flag to 0 as soon as this method
                // returns.
                flag = 50;

                if (GlobalClass.AlowFarma)
                {
                    // The panel takes half the grid width when AlowFarma is set, otherwise a
                    // third, and always the full grid height.
                    PanelPrd.Width = DGV_GodsIss.Width / 2;
                }
                else
                {
                    PanelPrd.Width = DGV_GodsIss.Width / 3;
                }

                PanelPrd.Height = DGV_GodsIss.Height;
                // The grid stays disabled until a pick is made or Escape closes the panel; both
                // paths re-enable it.
                DGV_GodsIss.Enabled = false;
                txt_prdName.Text = "";
                GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                txt_prdName.Focus();
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// On Enter, focus moves to txttot, then dtGoosIssue is checked and written to the
        /// GoodsIssue backup file, the same file Btn_Cancel_Click deletes.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txttot);
                CheckInvMast(dtGoosIssue);
                CheckInvTran(dtGoosIssue);
                GlobalClass.DtToBachUpTxtFile(dtGoosIssue, "GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Marks the current line as a return with a yellow background. toolStripMenuItem2_Click
        /// undoes this, so the row colour always matches the ColSType value these handlers set.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DGV_GodsIss.CurrentRow.Cells["ColSType"].Value = Convert.ToInt32(StTyp.GodsReturn).ToString();
            DGV_GodsIss.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DGV_GodsIss.CurrentRow.Cells["ColSType"].Value = Convert.ToInt32(StTyp.PurcInvase).ToString();
            DGV_GodsIss.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Acts only while the product panel is open. Text made of spaces alone resets gbstr and
        /// the box. Setting Text to "" raises this event once more, and the second pass changes
        /// nothing, so it does not recurse further.
        /// </summary>
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            if (txt_prdName.Text.Trim() == "" && this.PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }

        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {

            }
        }

        /// <summary>
        /// Escape steps back one level: if the product panel is open it closes and the grid is
        /// re-enabled; otherwise the form is cleared and returned from the find view.
        /// </summary>
        private void GoodsIssue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (PanelPrd.Visible == true)
                {
                    PanelPrd.Visible = false;
                    DGV_GodsIss.Enabled = true;
                    DGV_GodsIss.Focus();
                }
                else
                {
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_GodsIss.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Only a double-click on the batch cell (ColumnType) opens the batch picker for that row's
        /// product. A null product id throws inside the try block and is ignored.
        /// </summary>
        private void DGV_GodsIss_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DGV_GodsIss.Rows.Count > 0)
                {
                    if (DGV_GodsIss.CurrentCell == DGV_GodsIss.CurrentRow.Cells["ColumnType"])
                    {
                        string SysprdL = DGV_GodsIss.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(SysprdL);
                        SelRowIndex = 0;
                        flag = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a list of each visible column's header and FillWeight, and shows a message box
        /// after every visible column with the text gathered so far, then one more with the full
        /// list. For example, three visible columns give four boxes.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            

            int ss = 0;

            string s = "";

            for(int i=0;i<=DGV_GodsIss.Columns.Count-1;i++)
            {

                if (DGV_GodsIss.Columns[i].Visible == true)
                {
                    s = s + "  ,  " + DGV_GodsIss.Columns[i].HeaderText + " : "+ DGV_GodsIss.Columns[i].FillWeight.ToString() ;
                    MessageBox.Show(s);
                }


            }
            ss++;
            MessageBox.Show(s);


        }
        /// <summary>
        /// For each row it recomputes ColumnDiscAmt and ColumnTotal. ColumnDiscp is a per-unit
        /// amount and ColTxRt a fraction. For example, rate 10, quantity 3 and discount 2 give a
        /// discount amount of 6 and a base of 24; with ColTxRt 0.05 the total is 24 + 1.2 = 25.2.
        /// </summary>
        private void TotalColumnsValue()
        {

            for (int i = 0; i <= DGV_GodsIss.Rows.Count - 1; i++)
            {

               

                double prat = Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Value);

                double qty = Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value);

                double discamt = Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColumnDiscp"].Value);

                DGV_GodsIss.Rows[i].Cells["ColumnDiscAmt"].Value = discamt;

                double discA = Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColumnDiscAmt"].Value);

                double ColTx = Convert.ToDouble(DGV_GodsIss.Rows[i].Cells["ColTxRt"].Value);

                double TaxAmt = (prat * qty) - discamt;

                double TotalAmt = TaxAmt + ((prat * qty) - discamt) * ColTx;

                DGV_GodsIss.Rows[i].Cells["ColumnTotal"].Value = TotalAmt;

              

            }


        }
        /// <summary>
        /// Opens the double-clicked issue from the find list for editing and switches to the entry
        /// panels. Double-clicking the header gives RowIndex -1, which throws inside the try block
        /// and does nothing.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

        

                int i = e.RowIndex;
                
                IssIdGlobal = Convert.ToInt32(DGV_Invoice.Rows[i].Cells["IssId"].Value);

                LocIssIdGlobal = DGV_Invoice.Rows[i].Cells["IssIdL"].Value.ToString();


               
                // Loads through the local path, which sets IssIdGlobal to 0, so the value read
                // just above does not survive this call.
                DispSinglePurchase(LocIssIdGlobal,false);

                // Discounts and totals are recomputed only when PurchaseSchemDisc is on. Otherwise
                // the loaded rows keep whatever ColumnDiscAmt and ColumnTotal values they already
                // had.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    TotalColumnsValue();
                }

                // These panel changes repeat ClgFindGrd, then focus the source godown and clear
                // IssIdGlobal1.
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
               
                panelNote.Visible = true;
                VisibleBtn();
                cmbGodwnFrom.Focus();
                IssIdGlobal1 = "";
                BtnVisible();
            }
            catch
            {
            }
        }
    }
}
