/*
 * Fills a purchase-entry grid row from a product's stock record in the local SQLite database, and
 * handles the Enter key in the product and batch pickers so focus returns to the purchase grid. It
 * also runs the Save-and-New button, loads the party list and writes a restore file.
 * GetDataFromStockInfo runs one grouped query on vstkdtl joined to batchinfo, then looks up the
 * tax row in GlobalDataTable.TaxDt and the account name in GlobalDataTable.FnameAll. It sets flag
 * to 2, which DGV_Prd_Leave reads and resets. Saving checks the party name and the dtPurchase
 * Match values, then calls SaveData and clears the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Finisar.SQLite;
using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal; for
        /// example A'B becomes A''B. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Fills row rowndx of DGV_Pur from the stock record of product sysprd. x is appended to
        /// most column names, so the caller picks which set of columns is filled. If the query
        /// returns no row, nothing changes, not even the panels or focus.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            DataTable dt_taxSqlite = new DataTable();
            // The left join and the CASE sums turn missing batchinfo rows into 0. A product with
            // no batch for GlobalAcYear still gives one row, with opstk and clstk both 0. GROUP BY
            // folds all batch rows into one row per product, and only row 0 is read below.
            SQLiteDataAdapter sqlda_data = new SQLiteDataAdapter("select vstkdtl.Hsncode,vstkdtl.Stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,sum(case when batchinfo.opstk is null then 0 else batchinfo.opstk end) as opstk,sum(case when batchinfo.clstk is null then 0 else batchinfo.clstk end) as clstk,vstkdtl.LocSysprd from vstkdtl left join batchinfo on batchinfo.acyear = '" + SqlText(GlobalClass.GlobalAcYear) + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" + SqlText(GlobalClass.GlobalBrID) + "'  and vstkdtl.sysprd ='" + SqlText(sysprd) + "' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid order by prdname, prdpack", con);
            sqlda_data.Fill(dt_taxSqlite);
            if (dt_taxSqlite.Rows.Count > 0)
            {
                // A null ColMatch is set to "" first, so the ToString call in the next test cannot
                // fail on null.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
                }
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
                {
                    // Quantity, free quantity, purchase rate, MRP and discount are filled in only
                    // for a fresh row: empty Match and no quantity yet. A row that already has a
                    // quantity keeps the values the user typed.
                    if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                    {
                        DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = dt_taxSqlite.Rows[0]["Pur Rate"].ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = dt_taxSqlite.Rows[0]["M R P"].ToString();
                        // The query alias is PurDis. The DataRow lookup by "purdis" still finds
                        // it, because DataTable column names match without regard to case when
                        // there is no exact-case match.
                        DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = dt_taxSqlite.Rows[0]["purdis"].ToString();
                    }
                }
                // Match, Mfg and Vat are cleared on every load. SaveNewPurchase refuses to save
                // while any dtPurchase row has a non-empty Match.
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = dt_taxSqlite.Rows[0]["sysprd"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = dt_taxSqlite.Rows[0]["Product"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnHsncode" + x].Value = dt_taxSqlite.Rows[0]["Hsncode"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnStkgrpid" + x].Value = dt_taxSqlite.Rows[0]["Stkgrpid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = dt_taxSqlite.Rows[0]["Packing"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = dt_taxSqlite.Rows[0]["PrdCode"].ToString();
                if (dt_taxSqlite.Rows[0]["unitid"] == null || dt_taxSqlite.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dt_taxSqlite.Rows[0]["unitid"].ToString()) == 0)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = dt_taxSqlite.Rows[0]["unitid"].ToString();
                }
                DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
                // DBNull turns into "" through ToString, so a null sale rate is written as 0 and
                // not as an empty cell. The same rule applies to the stock, transfer, Rate1 and
                // Rate2 columns below.
                if (dt_taxSqlite.Rows[0]["Sale Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = dt_taxSqlite.Rows[0]["Sale Rate"].ToString();
                }
                if (dt_taxSqlite.Rows[0]["Stock Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = dt_taxSqlite.Rows[0]["Stock Rate"].ToString();
                }
                if (dt_taxSqlite.Rows[0]["Transfer Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = dt_taxSqlite.Rows[0]["Transfer Rate"].ToString();
                }
                if (dt_taxSqlite.Rows[0]["Rate1"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = dt_taxSqlite.Rows[0]["Rate1"].ToString();
                }
                if (dt_taxSqlite.Rows[0]["Rate2"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = dt_taxSqlite.Rows[0]["Rate2"].ToString();
                }
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = dt_taxSqlite.Rows[0]["ptaxid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = dt_taxSqlite.Rows[0]["taxdesc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = dt_taxSqlite.Rows[0]["psysid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = dt_taxSqlite.Rows[0]["Sale Discount"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 6.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.White;

                // The tax row must exist in TaxDt, because foundRows[0] is read with no length
                // check. ColumnTaxType is overwritten here with the description from TaxDt,
                // replacing the value the query gave.
                DataRow[] foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = foundRows[0]["taxdesc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = foundRows[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = foundRows[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = foundRows[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = foundRows[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = foundRows[0]["txaftdisc"].ToString();
                // The right side is evaluated before the assignment, so txsysid still comes from
                // the tax row. Only after that does foundRows hold the FnameAll matches.
                foundRows = GlobalDataTable.FnameAll.Select("fn_sysid = '" + foundRows[0]["txsysid"].ToString() + "'");
                // The flag is "1" only when the linked account's trimmed name equals "SALES
                // TAX/VAT". A missing account or any other name gives "0".
                if (foundRows.Length > 0 && foundRows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
                }
                // Re-enables the purchase grid and the surrounding panels, and hides the product
                // picker that was covering them.
                DGV_Pur.Enabled = true;
                PanelPrd.Visible = false;
                DGV_Prd.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Focus goes to row RIndex, a field, not to rowndx. The cursor lands on ColumnType
                // when that column is visible, otherwise on the purchase rate. CIndex records the
                // chosen column index.
                if (DGV_Pur.Rows[RIndex].Cells["ColumnType" + x].Visible == true)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[RIndex].Cells["ColumnType" + x];
                    this.CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
                }
                else
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[RIndex].Cells["ColumnPRate" + x];
                    this.CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
                }
                DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = dt_taxSqlite.Rows[0]["SlRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = dt_taxSqlite.Rows[0]["StkRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = dt_taxSqlite.Rows[0]["TrnRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = dt_taxSqlite.Rows[0]["Rt1RtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = dt_taxSqlite.Rows[0]["Rt2RtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = dt_taxSqlite.Rows[0]["SlRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = dt_taxSqlite.Rows[0]["StkRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = dt_taxSqlite.Rows[0]["TrnRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = dt_taxSqlite.Rows[0]["Rt1Rt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = dt_taxSqlite.Rows[0]["Rt2Rt"].ToString();
                DGV_Pur.Focus();
                // Resets the quantity running totals and sets flag to 2. DGV_Prd_Leave acts on
                // flag only when it is 2.
                qntyG = 0;
                totQntyG = 0;
                flag = 2;
                // PanelPrd was hidden above. It is shown again, together with the batch grid, only
                // when the ShowBatchesPurchase setting is on.
                if (GlobalClass.ShowBatchesPurchase)
                {
                    PanelPrd.Visible = true;
                    DgvBatch.Visible = true;
                }
                else
                {
                    DgvBatch.Visible = false;
                }
            }
        }

        /// <summary>
        /// On Enter (character 13), the product loads when the current product row is selected and
        /// search text is present, or when the search box is empty. In every other case focus moves
        /// to the note box. The load always targets the current row of DGV_Purchase with no column
        /// suffix.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if ((DGV_Prd.CurrentRow.Selected == true && txt_prdName.Text != "") || txt_prdName.Text == "")
                {
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                }
                else
                    txtNote.Focus();
            }
        }

        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            // Runs only right after a product load (flag 2). It stores the first cell of the
            // current product row in sysprd1 and resets flag, so this happens once per load.
            if (flag == 2)
            {
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        /// <summary>
        /// Enter in the batch grid checks the selection of the product grid, not the batch grid. It
        /// then moves focus to the last row of DGV_Purchase. Any exception, such as there being no
        /// current row, is swallowed and the key does nothing.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DGV_Prd.CurrentRow.Selected == true)
                    {
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        panelGrd.Enabled = true;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        // Rows.Count - 1 is the last grid row. The cursor goes to ColumnType if it
                        // is visible, else to ColumnQnty, and CIndex is updated to match.
                        if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                            this.CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                        }
                        else
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                            this.CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                        }
                        DGV_Purchase.Focus();
                    }
                }
                catch
                {
                }
            }
        }
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // An Inter State sale type with the IGST column hidden only triggers a warning and a
            // red combo box. The save below still goes ahead.
            if (DGV_Purchase.Columns["ColumnIgst"].Visible == false && cmbSaletype.SelectedItem.ToString() == "Inter State")
            {
                MessageBox.Show("Inter State Invoice Selected", "Message");
                cmbSaletype.ForeColor = Color.Red;
            }
            else
            {
                cmbSaletype.ForeColor = Color.Black;
            }
            // The button stays disabled while the save runs, to block repeat clicks. Both branches
            // turn it back on.
            BtnSaveNew.Enabled = false;
            if (this.txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                BtnSaveNew.Enabled = true;
                // With no party name, the party list is reloaded and shown so the user can pick a
                // party.
                SetDgvParty();
                this.txtPartyName.Focus();
                PanelParty.Visible = true;

            }
            else
            {
                // dtPurchase is emptied and Clear runs after SaveNewPurchase returns, in every
                // case. SaveNewPurchase shows its own message when it refuses to save.
                SaveNewPurchase();
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                // The tax-box check runs only when the first sale type is selected.
                if (cmbSaletype.SelectedIndex == 0)
                {
                    VatBoxAmountChk();
                }
                Clear();
                BtnSaveNew.Enabled = true;
            }
        }
        /// <summary>
        /// Adds, for each tax row with a non-empty ColTaxVal, the product value plus the tax value
        /// plus txtDrAmt, minus txtCrAmt. The Dr and Cr amounts are applied once per such row. For
        /// example, rows of 100+5 and 200+10 with Dr 2 and Cr 1 give (105+2-1)+(210+2-1) = 317.
        /// </summary>
        private void VatBoxAmountChk()
        {
            decimal TotalStktemp = Convert.ToDecimal(txttot.Value);
            decimal totbillatr = 0;
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null && DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != "")
                    totbillatr = totbillatr + (Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDecimal(txtDrAmt.Value)) - Convert.ToDecimal(txtCrAmt.Value);
            }
        }
        private void SetDgvParty()
        {

            // Reads parties from SQL Server. The year and branch are passed as parameters rather
            // than put into the SQL text. The actype and grpid values limit the result to the
            // chosen account groups.
            SqlDataAdapter sqlDa = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            sqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString((object)GlobalClass.GlobalAcYear));
            sqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString((object)GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            sqlDa.Fill(dt);
            DataView dv = new DataView(dt);
            // Sorting by Name is set only when rows were returned.
            if (dv.Count > 0)
                dv.Sort = "Name";
            DgvParty.DataSource = dv;
            DgvPartyStyle();
        }

        private void DgvPartyStyle()
        {
            // The check skips styling when the grid has no columns, since the named-column lookups
            // would then fail. Only the name, town and a few contact and balance-related columns
            // stay visible.
            if (DgvParty.Columns.Count > 0)
            {
                DgvParty.Columns["clbal"].Visible = false;
                DgvParty.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }

        private void RestoreFileData()
        {
            // Any existing restore file is deleted, and FileMode.Create then makes a new empty
            // file at the same path.
            if (File.Exists(GlobalClass.ActualPathForRestoreFile("PurRestoreData.txt")))
            {
                File.Delete(GlobalClass.ActualPathForRestoreFile("PurRestoreData.txt"));
            }

            FileStream gh = new FileStream(GlobalClass.ActualPathForRestoreFile("PurRestoreData.txt"), FileMode.Create, FileAccess.Write);
            StreamWriter h = new StreamWriter(gh);
            // Each B value starts with a default, "0", "1", "5" or an empty string, and some are
            // then overwritten from the form.
            string B1 = "", B2 = "", B3 = "", B5 = "", B6 = "", B8 = "1", B9 = "0", B10 = "1", B11 = "0", B12 = "5", B13 = "", B14 = "", B15 = "0", B16 = "0", B17 = "", B18 = "", B19 = "", B20 = "", B21 = "", B22 = "", B23 = "", B24 = "0", B25 = "0", B26 = "0", B27 = "0", B28 = "0", B29 = "0", B30 = "0", B31 = "", B32 = "0", B33 = "0", B34 = "0", B35 = "", B36 = "", B37 = "", B38 = "0", B39 = "0", B40 = "0", B41 = "0", B42 = "", B43 = "", B44 = "", B45 = "", B46 = "", B47 = "", B48 = "", B49 = "0", B50 = "0", B51 = "0", B52 = "0", B53 = "", B54 = "", B55 = "", B56 = "", B57 = "", B58 = "0", B59 = "", B60 = "", B61 = "0";
            B1 = txtSys.Text.Trim();
            B2 = txtBillNo.Text.Trim();
            B5 = txtBillDt.Text.Trim();
            // B3 and B6 both take the receipt date.
            B3 = txtReceDt.Text.Trim();
            B6 = txtReceDt.Text.Trim();
            // Sale type and credit combo indexes 0 and 1 map to "1" and "2". Any other index keeps
            // the default of "1".
            if (cmbSaletype.SelectedIndex == 0)
                B8 = "1";
            else if (cmbSaletype.SelectedIndex == 1)
                B8 = "2";
            if (cmbcrd.SelectedIndex == 0)
                B10 = "1";
            else if (cmbcrd.SelectedIndex == 1)
                B10 = "2";

            B16 = Fn_sysid.ToString();
            B17 = txtPartyName.Text.Trim();
            B18 = txtAddrr1.Text.Trim();
            B19 = txtAddrr2.Text.Trim();
            B20 = txtTownCity.Text.Trim();
        }
        /// <summary>
        /// The save is refused if any dtPurchase row has a non-empty Match. The loop only records
        /// that at least one such row exists.
        /// </summary>
        private void SaveNewPurchase()
        {
            bool flg = true;
            foreach (DataRow rw in dtPurchase.Select("Match <> ''"))
            {
                flg = false;
            }
            if (flg == false)
            {
                MessageBox.Show("Can Not Save Check The Data.");
            }
            else
            {
                // dtInvFill is emptied and FlgDis is reset to 0 before SaveData runs. The
                // party-name check here repeats the one in BtnSaveNew_Click, for callers that skip
                // it.
                dtInvFill.Rows.Clear();
                if (txtPartyName.Text == "")
                {
                    MessageBox.Show("Party Name Should Not Be Blank", "Message");
                    this.txtPartyName.Focus();
                }
                else
                {
                    FlgDis = 0;
                    SaveData();
                }
            }
        }
        private void SaveUpdateData(int sysprd)
        {

        }
    }
}
