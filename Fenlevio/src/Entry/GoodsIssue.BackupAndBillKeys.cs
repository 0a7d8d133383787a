/*
 * Rebuilds a goods issue entry form from a backup DataTable and handles the keys and grid events
 * used while the entry is edited. disp_BackUpPur reads the table row by row. Header rows typed M
 * or MU fill the header controls and can lock the form, and detail rows typed MBI or MBIU each
 * become one grid line. Pressing Enter in the issue number checks invmaster for an active bill
 * with the same number and Fn_sysid before focus moves to the date. Pressing Enter in the date
 * opens a blank product line through AddNewPurRow, and FetchPRD binds the batch list that product
 * lookup uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        #region Disp_backup

        /// <summary>
        /// The row type comes from the column named "M", and every other value is looked up by
        /// column name. IndexOf returns -1 for a missing column, so ItemArray[-1] throws; the table
        /// must carry every named column, even on rows that leave them empty.
        /// </summary>
        public void disp_BackUpPur(DataTable dtP)
        {
            // Counts grid rows separately from i, because header rows and detail rows with an
            // empty brnid add no grid line. For example, rows M, MBI, MBI with blank brnid, MBI
            // fill grid rows 0 and 1 only.
            int GdIssIndex = 0;
            DGV_GodsIss.Rows.Clear();

            string GrDis = "";

            for (int i = 0; i < dtP.Rows.Count; i++)
            {
                string InvType = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("M")].ToString();

                if (InvType == "M" || InvType == "MU")
                {
                    // The header row sets Fn_sysid, which txtBillNo_KeyPress later sends as the
                    // fn_sysid filter of its duplicate check.
                    Fn_sysid = Convert.ToInt32(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("fn_sysid")].ToString());
                    GrDis = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("discper")].ToString();

                    txtIssueNo.Text = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invno")].ToString();
                    // The date must match one of GlobalClass.Formats exactly under the invariant
                    // culture, or ParseExact throws FormatException and loading stops part way.
                    txtIssueDt.Value = DateTime.ParseExact(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    // invform is stored one-based while the combo index is zero-based, so a stored
                    // 3 selects item 2 and a stored 0 gives index -1.
                    cmbGodwnFrom.SelectedIndex = Convert.ToInt32(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invform")].ToString()) - 1;
                    txttot.Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invamt")].ToString());
                    txtNote.Text = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("crnote")].ToString();

                    // Only MU headers carry a sys value, which becomes both the label text and
                    // IssIdGlobal; an M header leaves both as they were.
                    if (InvType == "MU")
                    {
                        lblPurSys.Text = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("sys")].ToString();
                        IssIdGlobal = Convert.ToInt32(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("sys")].ToString());
                        flg = 0;
                    }
                    // Compares against the text "False", which is how a Boolean prints through
                    // ToString. Any other text, including an empty cell, leaves the form editable.
                    if (dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("AlwModify")].ToString() == "False")
                    {
                        panelTop.Enabled = false;
                        panelEx1.Enabled = false;
                        DGV_GodsIss.ReadOnly = true;
                        BtnSaveNew.Visible = false;
                        AllowModify = false;
                    }
                }

                if (InvType == "MBI" || InvType == "MBIU")
                {
                    // Detail rows whose brnid is empty add no grid line and do not advance
                    // GdIssIndex.
                    if (dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        // Rows are appended in order, so the added line sits at position
                        // GdIssIndex, and the Cells writes below rely on that.
                        DGV_GodsIss.Rows.Add(1);
                        index = GdIssIndex;

                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColIsSaleTax"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("IsSaleTx")].ToString();
                        // The backup table reuses general column names for detail fields: the
                        // product name comes from brnid, the quantity from invform, the purchase
                        // rate from name and the MRP from town. This mapping must match the layout
                        // used when the backup was written.
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnSysprd"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Usrid")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnSlNo"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("dramt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnPrdName"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("brnid")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnPrdCode"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("unqbarcd")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invno")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnPRate"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("name")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("town")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("fn_sysid")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("addr1")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("addr2")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnTaxid"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("crnote")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnQnty"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invform")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnFree"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("cacr")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("mobile")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("licno")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnTotal"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invamt")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnBatchId"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("vctype")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnTaxType"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("taxdesc")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnIssId"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("sys")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnId"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("sysrec")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColPSys"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("cramt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnTaxAmt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("drid")].ToString();

                        // Net amount is tin minus licno, and licno is also the discount amount
                        // shown above. For example, tin 500 and licno 25 give 475.
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("tin")].ToString()) -
                            Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("licno")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColSType"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("crid")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColUnit"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("UnitId")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnExDt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("expmnth")].ToString();
                        // crid equal to "4" marks the line yellow and every other value resets it
                        // to white.
                        if (dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("crid")].ToString() == 4.ToString())
                        {
                            DGV_GodsIss.Rows[GdIssIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            DGV_GodsIss.Rows[GdIssIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColPrdPack"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("prdpack")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnSize"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("acyear")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnMark"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("discper")].ToString();
                        // rcvdt must hold an integer string here, because Convert.ToInt32 rejects
                        // decimals and empty text.
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnNB"].Value = Convert.ToInt32(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("rcvdt")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("invdt")].ToString());
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("pydis")].ToString());

                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTxOnQty"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TxOnQty")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTxOnRt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TxOnRt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTxAftDis"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TxAftDis")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTxBfDis"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TxBfDis")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTxRt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("taxrt")].ToString();

                        //Original RATE
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColSlRtOn"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("SlRtOn")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColStkRtOn"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("StkRtOn")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTrnRtOn"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TrnRtOn")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColRt1RtOn"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Rt1RtOn")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColRt2RtOn"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Rt2RtOn")].ToString();

                        //Updated Rate
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColSlRt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("SlRt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColStkRt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("StkRt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColTrnRt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("TrnRt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColRt1Rt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Rt1Rt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColRt2Rt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Rt2Rt")].ToString();

                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColSpldisamt"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Spldisamt")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColMatch"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Match")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColMfg"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Mfg")].ToString();
                        DGV_GodsIss.Rows[GdIssIndex].Cells["ColVat"].Value = dtP.Rows[i].ItemArray[dtP.Columns.IndexOf("Vat")].ToString();

                        // This check runs after the crid colour, so a non-empty Match turns the
                        // line pink even when crid is 4.
                        if (DGV_GodsIss.Rows[GdIssIndex].Cells["ColMatch"].Value.ToString() != "")
                        {
                            DGV_GodsIss.Rows[GdIssIndex].DefaultCellStyle.BackColor = Color.Pink;
                        }

                        GdIssIndex++;
                    }
                }
            }
            // Turning off the new-row placeholder keeps the loaded grid free of a trailing blank
            // line until AddNewPurRow turns it back on.
            DGV_GodsIss.AllowUserToAddRows = false;

            DGV_GodsIss.ReadOnly = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs only on Enter (character 13). A match needs the same invno and fn_sysid, and only
        /// rows with status 0 count.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DataTable dt_FindBill = new DataTable();
                // Both values go in as parameters, so the typed issue number is never spliced into
                // the SQL text. The adapter opens and closes the connection itself if it is
                // closed.
                SqlDataAdapter sda_billno = new SqlDataAdapter("select * from invmaster where invno=@invno and status=0 and fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                sda_billno.SelectCommand.Parameters.AddWithValue("@invno", txtIssueNo.Text.Trim());
                sda_billno.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid.ToString().Trim());
                sda_billno.Fill(dt_FindBill);
                if (dt_FindBill.Rows.Count > 0)
                {
                    // Choosing Yes keeps the duplicate number and moves on to the date. Choosing
                    // No clears the number and returns focus so another one can be typed.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtIssueDt);
                    }
                    else
                    {
                        txtIssueNo.Text = "";
                        txtIssueNo.Focus();
                    }

                }
                else
                {
                    GlobalClass.navi(e, txtIssueDt);
                }
            }
        }

        /// <summary>
        /// Enter in the date field opens a new product line instead of moving to another control.
        /// </summary>
        private void txtIssueDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }


        #endregion
        /// <summary>
        /// Turning AllowUserToAddRows on adds the placeholder row, so Rows.Count - 1 points at that
        /// blank row. The current cell then lands on its product name column.
        /// </summary>
        private void AddNewPurRow()
        {
            DGV_GodsIss.AllowUserToAddRows = true;
            if (DGV_GodsIss.Rows.Count > 0)
            {
                RIndex = DGV_GodsIss.Rows.Count - 1;
                CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells[CIndex];
                // The product panel matches the grid height, and its width depends on AlowFarma.
                // For example, a grid 900 wide gives a panel 450 wide when AlowFarma is set and
                // 300 wide when it is not.
                PanelPrd.Height = DGV_GodsIss.Height;

                if (GlobalClass.AlowFarma)
                {
                    PanelPrd.Width = DGV_GodsIss.Width / 2;
                }
                else
                {
                    PanelPrd.Width = DGV_GodsIss.Width / 3;
                }
                // The search box is sized to the product list beneath it so the two line up.
                txt_prdName.Width = DGV_Prd.Width;

                DGV_GodsIss.Focus();
            }
        }

        /// <summary>
        /// Renumbers every row one-based, including the placeholder row, each time a row is
        /// entered. This overwrites the serial numbers that disp_BackUpPur loaded from dramt.
        /// </summary>
        private void DGV_GodsIss_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV_GodsIss.Rows.Count; i++)
                {
                    DGV_GodsIss.Rows[i].Cells["ColumnSlNo"].Value = i + 1;
                }
            }
            catch
            {

            }
        }

        #region For Products

        /// <summary>
        /// The DataView sorts by Barcode without reordering GlobalDataTable.BatchInfoDt itself, and
        /// the grid shows the sorted view.
        /// </summary>
        public void FetchPRD()
        {
            DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
            dv.Sort = "Barcode";
            DgvBatch.DataSource = dv;

            txt_prdName.Focus();
            // With batches present, the product table is shown, the first row's ClStk cell is
            // selected and CallPrdDtsl runs for that row. With no batches, only the panel is made
            // visible.
            if (DgvBatch.Rows.Count > 0)
            {
                GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["ClStk"];
                CallPrdDtsl();
            }
            else PanelPrd.Visible = true;
            // The shared row index is reset to 0 on both paths, so later product navigation starts
            // from the top of the list.
            GlobalClass.SetRowIndex = 0;
        }
        #endregion
    }
}
