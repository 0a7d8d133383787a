/*
 * Handles the supplier and product entry steps of a purchase-entry form. SaveParty reads the
 * supplier fields, hands them to GlobalClass.NewParty as either a quoted value list or a
 * column='value' list depending on FlgParty, and then loads the resulting party from the cached
 * FMasterPurchase table into the header fields. The product text box drives an incremental search:
 * each keystroke filters either the product grid or the batch grid, and Enter commits the
 * highlighted entry. Committing a product runs GetDataFromStockInfo, which copies stock, rate and
 * tax data into the current purchase-grid row. Committing a batch runs GetDataFromBatchInfo, which
 * copies batch rates into the same row. Fields such as gbstr, Fn_sysid, FlgParty, SelRowIndex and
 * colindx are shared with other parts of the form class.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        private void SaveParty(int index)
        {

            // The supplier name is the only required field; the other fields may be blank and are
            // sent as empty strings.
            string PartName = GlobalClass.ReplaceText(txtSuplName.Text.ToString());

            if (PartName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                var address1 = txtAddrr1.Text.Trim();
                string address2 = txtAddrr2.Text.Trim();
                string otherLicence = txtOtherLic.Text.Trim();
                string tinNo = txtTin.Text.Trim();
                string srinNo = txtSrin.Text.Trim();
                string townCity = txtTwnCty.Text.Trim();
                string phoneNo = txtPhNo.Text.Trim();

                // The discount slider value is sent as its default double text, so 12.5 becomes
                // "12.5". The same double also goes to NewParty as a number.
                string cDiscnt = "0";
                double dbl = dblDisc.Value;
                cDiscnt = dbl.ToString();

                string dtValue = "";
                string AdFields = "";
                string val = "";

                // The date is built month/day/year with no zero padding and no culture formatting,
                // so month 3, day 7 gives "3/7/" followed by the year.
                string ToDate = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;

                // FlgParty 1 builds a positional list of quoted values whose order must match the
                // column order NewParty expects. The extra fields add acyear, active and show,
                // with show and active set to '1'.
                if (FlgParty == 1)
                {

                    dtValue = "'" + PartName + "','" + EscapeSqlText(address1) + "','" + EscapeSqlText(address2) + "','" + EscapeSqlText(townCity) + "','" + EscapeSqlText(tinNo) + "','" + EscapeSqlText(srinNo) + "','" + EscapeSqlText(otherLicence) + "','" + EscapeSqlText(phoneNo) + "','" + cDiscnt + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    AdFields = "acyear,active,show";
                    val = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // FlgParty 0 builds column='value' pairs instead. AdFields and val carry a single
                // extra assignment, show='1'. If FlgParty is neither 0 nor 1, all three strings
                // stay empty.
                if (FlgParty == 0)
                {
                    dtValue = "fname='" + PartName + "',add1='" + EscapeSqlText(address1) + "',add2='" + EscapeSqlText(address2) + "',town='" + EscapeSqlText(townCity) + "',tin='" + EscapeSqlText(tinNo) + "',srin='" + EscapeSqlText(srinNo) + "',lic1='" + EscapeSqlText(otherLicence) + "',telno='" + EscapeSqlText(phoneNo) + "',discntper='" + cDiscnt + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    AdFields = "Fields";
                    val = "show='1'";
                }

                // NewParty returns one of three kinds of result: a duplicate-name message, a
                // server-error message, or the party id as text.
                string flage = GlobalClass.NewParty(dtValue, AdFields, val, PartName, Fn_sysid, ToDate, townCity, FlgParty, dbl);



                // On a duplicate name, the existing party's id is read from GlobalClass.GId. GId
                // is then cleared so a later call doesn't pick up the stale id. The form goes on
                // to load that existing party.
                if (flage == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                {
                    // On a server error the method leaves the form unchanged, including FlgParty.
                    // Any other result must be numeric, or Convert.ToInt32 throws FormatException.
                    if (flage == "Remote Sever Error.")
                    {
                        return;
                    }
                    Fn_sysid = Convert.ToInt32(flage);
                }
                

                // The party is read back from the cached table, not from the database. If no row
                // matches Fn_sysid, result[0] throws IndexOutOfRangeException.
                DataRow[] result = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                Fn_sysid = Convert.ToInt32(result[0]["fn_sysid"].ToString());
                mobile = result[0]["Mobile"].ToString();
                txtPartyName.Text = result[0]["Name"].ToString();
                // The address and the Tin/Pan/Lic fields are joined with "/" for display. A party
                // with Address1 "A" and an empty Address2 shows "A/".
                txtAddress.Text = result[0]["Address1"].ToString() + "/" + result[0]["Address2"].ToString();
                txtTownCity.Text = result[0]["Town"].ToString();
                txtTinPanLi.Text = result[0]["Tin"].ToString() + "/" + result[0]["Pan"].ToString() + "/" + result[0]["Lic"].ToString();
                txtPartyName.SelectionStart = 0;
                // Highlights the first GlobStr.Length characters of the party name.
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillNo.Focus();
                // FlgParty is reset to 0 only after a successful load, so the next save through
                // this path builds the column='value' form.
                FlgParty = 0;
            }

        }

        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; for
            // example, it's becomes it''s. A null value becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Ctrl+N opens the new-product action and Ctrl+E the update-product action. KeyCode of a
        /// letter key is its upper-case code, so Shift makes no difference to the match.
        /// </summary>
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                cmNewPrd_Click(sender, e);
            }
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                btnUpdatePrd_Click(sender, e);
            }
        }

        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click opens the add-product menu, positioned at the click point in the
            // text box's own coordinates.
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }


        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Square brackets are swallowed before they reach the search text.
            if (e.KeyChar == '[' || e.KeyChar == ']')
            {
                e.Handled = true;
            }
            else
            {
                // gbstr holds the prefix typed so far. e.Handled is set in both search branches
                // because the code writes txt_prdName.Text itself.
                if (e.KeyChar != 13)
                {
                    if (DGV_Prd.Visible)
                    {
                        // Backspace (8) is first appended as a character, so cutting two
                        // characters removes both it and the previous letter. With "ab", the text
                        // becomes "ab\b", is cut to length 1, and leaves "a".
                        gbstr += e.KeyChar.ToString();
                        if (e.KeyChar == 8)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        var dv = new DataView(GlobalDataTable.ProductPurchase);
                        // Quotes are doubled and wildcards bracketed so typed text stays a valid
                        // filter literal.
                        string filterText = GlobalClass.EscapeFilterValue(gbstr);
                        // Matches rows whose product name or product code starts with the typed
                        // prefix.
                        dv.RowFilter = "Product like '" + filterText + "%' or PrdCode like '" + filterText + "%'";
                        if (dv.Count == 0)
                        {
                            // When nothing matches, the character just added is dropped. The
                            // prefix therefore stays at the longest one that still matches, and
                            // the visible text is left unchanged.
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        }
                        else
                        {
                            SelRowIndex = 0;
                            // Sorting before binding makes Rows[0] the alphabetically first match.
                            // Its full name is shown in the box.
                            dv.Sort = "Product";
                            DGV_Prd.DataSource = dv;
                            txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                        }
                        e.Handled = true;
                        // The untyped tail is selected so the next keystroke replaces it. For
                        // prefix "pa" with first match "Paracetamol", the selection starts at 2
                        // and has length 9.
                        txt_prdName.SelectionStart = gbstr.Length;
                        txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        GlobalClass.SetRowIndex = 0;
                    }
                    if (DgvBatch.Visible)
                    {
                        gbstr += e.KeyChar.ToString();
                        if (e.KeyChar == 8)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        var dv = new DataView(GlobalDataTable.BatchInfoDt);
                        string filterText = GlobalClass.EscapeFilterValue(gbstr);
                        // The batch search is limited to the product in SysprdL. It matches MRP or
                        // batch-number text that starts with the prefix.
                        dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + filterText + "%' or batchno like '" + filterText + "%')";
                        if (dv.Count == 0)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        }
                        else
                        {
                            SelRowIndex = 0;
                            DgvBatch.DataSource = dv;
                            // Unlike the product search, the box shows only the typed prefix, not
                            // a completed value.
                            txt_prdName.Text = gbstr;
                        }
                        e.Handled = true;
                        txt_prdName.SelectionStart = gbstr.Length;
                        // If the box text is shorter than gbstr, for example after a no-match
                        // trim, the length would be negative and the setter throws. The catch then
                        // clears the selection instead.
                        try
                        {
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        }
                        catch
                        {
                            txt_prdName.SelectionLength = 0;
                        }
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // Enter commits whichever grid is open, then always closes the product panel and
                // the batch grid and returns focus to the purchase grid.
                if (e.KeyChar == 13)
                {
                    if (DGV_Prd.Visible)
                    {
                        DGV_Prd_KeyPress(sender, e);
                    }
                    if (DgvBatch.Visible)
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                    }

                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    DGV_Purchase.Focus();
                }
            }
        }

        /// <summary>
        /// Fills the current row of DGV_Pur for product sysprd. The suffix x picks which set of
        /// column names to write, such as "ColumnPrdName" + x. If the query returns no rows,
        /// nothing in the grid or panels changes.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x)
        {
            var dt = new DataTable();
            SqlDataAdapter da = null;
            DataTable DtTaxInfo, DtTaxMast = null;

            // The left join to batchinfo adds no columns. The GROUP BY over every selected column
            // collapses the duplicate rows the join produces when a product has several batch
            // rows, so one row per distinct stock record is left. Only the first row is used.
            da = new SqlDataAdapter("select vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl " +
                "left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd " +
                "where vstkdtl.brnid=@brnid and vstkdtl.sysprd =@sysprd group by " +
                "vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
                int row = DGV_Pur.CurrentRow.Index;
                // After the insert, the blank row occupies the old index, so moving the current
                // cell there makes the writes below land on a real row.
                if (DGV_Pur.CurrentRow.IsNewRow) { DGV_Pur.Rows.Insert(row, 1); DGV_Pur.CurrentCell = DGV_Pur.Rows[row].Cells[DGV_Pur.CurrentCell.ColumnIndex]; }
                DGV_Pur.CurrentRow.Cells["ColumnSysprd" + x].Value = dt.Rows[0]["sysprd"].ToString();
                DGV_Pur.CurrentRow.Cells["ColumnPrdName" + x].Value = dt.Rows[0]["Product"].ToString();
                DGV_Pur.CurrentRow.Cells["ColPrdPack" + x].Value = dt.Rows[0]["Packing"].ToString();
                DGV_Pur.CurrentRow.Cells["ColumnPrdCode" + x].Value = dt.Rows[0]["PrdCode"].ToString();


                // Quantity and free are set to "0" only when the purchase grid's current cell is
                // still null, so values already entered are kept.
                if (DGV_Purchase.CurrentRow.Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.CurrentRow.Cells["ColumnQnty" + x].Value = Convert.ToDecimal(0).ToString();
                }
                if (DGV_Purchase.CurrentRow.Cells["ColumnFree" + x].Value == null)
                {
                    DGV_Pur.CurrentRow.Cells["ColumnFree" + x].Value = Convert.ToDecimal(0).ToString();
                }

                DGV_Pur.CurrentRow.Cells["ColumnNB" + x].Value = 1;




                // A missing, DBNull or zero unit id falls back to unit "1". Any other value is
                // copied as text, for example "3" stays "3".
                if (dt.Rows[0]["unitid"] == null || dt.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dt.Rows[0]["unitid"].ToString()) == 0)
                {
                    DGV_Pur.CurrentRow.Cells["ColUnit"].Value = "1";
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColUnit"].Value = dt.Rows[0]["unitid"].ToString();
                }


                // Each rate is rounded to two places by the query. A NULL column reads as ""
                // through ToString, and the cell then gets 0.
                if (dt.Rows[0]["Pur Rate"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnPRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnPRate" + x].Value = dt.Rows[0]["Pur Rate"].ToString();
                }


                if (dt.Rows[0]["M R P"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnMRP" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnMRP" + x].Value = dt.Rows[0]["M R P"].ToString();
                }

                if (dt.Rows[0]["Sale Rate"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnReRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnReRate" + x].Value = dt.Rows[0]["Sale Rate"].ToString();
                }

                if (dt.Rows[0]["Stock Rate"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnStkRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnStkRate" + x].Value = dt.Rows[0]["Stock Rate"].ToString();
                }


                if (dt.Rows[0]["Transfer Rate"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnTrRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnTrRate" + x].Value = dt.Rows[0]["Transfer Rate"].ToString();
                }


                if (dt.Rows[0]["Rate1"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnRate1" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnRate1" + x].Value = dt.Rows[0]["Rate1"].ToString();
                }
                if (dt.Rows[0]["Rate2"].ToString() == "")
                {
                    DGV_Pur.CurrentRow.Cells["ColumnRate2" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.CurrentRow.Cells["ColumnRate2" + x].Value = dt.Rows[0]["Rate2"].ToString();
                }

                // The tax type cell first receives the tax id. It is replaced by the description
                // only when the tax lookup below finds a row.
                DGV_Pur.CurrentRow.Cells["ColumnTaxid" + x].Value = dt.Rows[0]["ptaxid"].ToString();
                DGV_Pur.CurrentRow.Cells["ColumnTaxType" + x].Value = dt.Rows[0]["ptaxid"].ToString();
                DGV_Pur.CurrentRow.Cells["ColPSys" + x].Value = dt.Rows[0]["psysid"].ToString();
                DGV_Pur.CurrentRow.Cells["ColumnSDisc" + x].Value = dt.Rows[0]["Sale Discount"].ToString();
                DGV_Pur.CurrentRow.Cells["ColumnDiscp" + x].Value = dt.Rows[0]["purdis"].ToString();
                DGV_Pur.CurrentRow.Cells["ColSType" + x].Value = "6".ToString();
                DGV_Pur.CurrentRow.DefaultCellStyle.BackColor = Color.White;


                DtTaxInfo = new DataTable();
                // DtTaxMast starts empty, so the row-count check below is safe even when the tax
                // lookup is skipped.
                DtTaxMast = new DataTable();
                da = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxid = @taxid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@taxid", Convert.ToString(DGV_Pur.CurrentRow.Cells["ColumnTaxid" + x].Value) ?? "");
                da.Fill(DtTaxInfo);
                if (DtTaxInfo.Rows.Count > 0)
                {
                    DGV_Pur.CurrentRow.Cells["ColumnTaxType" + x].Value = DtTaxInfo.Rows[0]["taxdesc"].ToString();
                    // Looks up the account that txsysid points to, for the current accounting
                    // year, excluding CASHINHAND.
                    da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =@acyear and sysid not in ('CASHINHAND') and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@fnsysid", DtTaxInfo.Rows[0]["txsysid"].ToString());
                    da.Fill(DtTaxMast);
                }
                // ColIsSaleTax is "1" only when that account's trimmed name is exactly "SALES
                // TAX/VAT". If no account was found, the cell keeps whatever value it had.
                if (DtTaxMast.Rows.Count > 0)
                {
                    if (DtTaxMast.Rows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Pur.CurrentRow.Cells["ColIsSaleTax" + x].Value = "1".ToString();
                    }
                    else
                    {
                        DGV_Pur.CurrentRow.Cells["ColIsSaleTax" + x].Value = "0".ToString();
                    }
                }

                DGV_Pur.Enabled = true;
                PanelPrd.Visible = false;
                DGV_Prd.Visible = false;
                panelGrd.Enabled = true;
                panelBtn.Enabled = true;

                DGV_Pur.CurrentRow.Cells["ColSlRtOn" + x].Value = dt.Rows[0]["SlRtOn"].ToString();
                DGV_Pur.CurrentRow.Cells["ColStkRtOn" + x].Value = dt.Rows[0]["StkRtOn"].ToString();
                DGV_Pur.CurrentRow.Cells["ColTrnRtOn" + x].Value = dt.Rows[0]["TrnRtOn"].ToString();
                DGV_Pur.CurrentRow.Cells["ColRt1RtOn" + x].Value = dt.Rows[0]["Rt1RtOn"].ToString();
                DGV_Pur.CurrentRow.Cells["ColRt2RtOn" + x].Value = dt.Rows[0]["Rt2RtOn"].ToString();
                DGV_Pur.CurrentRow.Cells["ColSlRt" + x].Value = dt.Rows[0]["SlRt"].ToString();
                DGV_Pur.CurrentRow.Cells["ColStkRt" + x].Value = dt.Rows[0]["StkRt"].ToString();
                DGV_Pur.CurrentRow.Cells["ColTrnRt" + x].Value = dt.Rows[0]["TrnRt"].ToString();
                DGV_Pur.CurrentRow.Cells["ColRt1Rt" + x].Value = dt.Rows[0]["Rt1Rt"].ToString();
                DGV_Pur.CurrentRow.Cells["ColRt2Rt" + x].Value = dt.Rows[0]["Rt2Rt"].ToString();


                // The cursor goes to the current column-set's type column when it is visible,
                // otherwise to purchase rate. It uses rowindx, not the local row. colindx records
                // the chosen column for the rest of the form.
                if (DGV_Pur.CurrentRow.Cells["ColumnType" + x].Visible)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowindx].Cells["ColumnType" + x];
                    colindx = DGV_Pur.Columns["ColumnType" + x].Index;
                }
                else
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowindx].Cells["ColumnPRate" + x];
                    colindx = DGV_Pur.Columns["ColumnPRate" + x].Index;
                }
                DGV_Pur.Focus();
                // The running quantity fields are cleared and flag is set to 2 after a product is
                // loaded.
                qntyG = 0;
                totQntyG = 0;
                flag = 2;

            }

        }
        /// <summary>
        /// Copies the batch whose id is batchidGlobal from the cached BatchInfoDt into the purchase
        /// grid's current row, using the unsuffixed column names. This only happens when the batch
        /// grid's current row is selected; otherwise focus moves to the save button.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            try
            {
                if (DgvBatch.CurrentRow.Selected)
                {
                    // The id is placed unquoted into the filter, so it must be numeric text. An
                    // empty id, or an id with no matching row, throws inside the try.
                    DataRow[] result = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);

                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = result[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = result[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = result[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = result[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = result[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = result[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = result[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = result[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = result[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = result[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = result[0]["SDisc"].ToString();
                    // The row type is marked "6" and the row background reset, the same as a
                    // product loaded from stock.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6".ToString();
                    DGV_Purchase.CurrentRow.Cells["ColExDtAdj"].Value = result[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    panelGrd.Enabled = true;
                    panelBtn.Enabled = true;
                    // As in the stock path, the cursor lands on the type column when it is
                    // visible, otherwise on purchase rate, and colindx follows it.
                    if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                        colindx = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                        colindx = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                    DGV_Purchase.Focus();
                }
                else
                {
                    BtnSaveNew.Focus();
                }
            }
            catch
            {
            }
            // Any exception in the body is discarded, leaving cells written before the failure in
            // place. SetRowIndex is reset on every path.
            GlobalClass.SetRowIndex = 0;
        }

    }
}
