/*
 * Manages a purchase-return form: it moves focus between entry fields on key presses, opens a
 * product context menu, switches the party, product and find panels, and loads party and product
 * data from SQL Server. A product double-clicked in DGV_Prd is copied into the current row of
 * DGV_Purchase, and its row index is stored in GlobalClass.SetRowIndex. btnUpdatePrd_Click reads
 * that index, loads the product's full stock record into the Panel_StockInfo edit panel, and locks
 * the rest of the form until PrdInfoPanleClose releases it. The party grid is rebuilt from the
 * database by SetDgvParty, and the invoice grid is filtered in memory by txtFind_TextChanged.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Each key goes first to GlobalClass.LockCharacter and then to GlobalClass.navi, which is
        /// given the next control in the entry chain. The chain runs txtSrin, txtOtherLic, dblDisc,
        /// then a party button.
        /// </summary>
        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// The next stop depends on which party button is enabled, so navigation never targets a
        /// disabled button while the other is usable. Unlike the two boxes before it, this box does
        /// not call LockCharacter.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }

        /// <summary>
        /// The menu opens only when all three conditions hold: the click is a right click, the grid
        /// has at least one row, and the product-name cell of the current row is selected.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        // MouseEventArgs gives coordinates relative to the grid, and this Show
                        // overload places the menu relative to the control passed in, so the menu
                        // opens at the cursor.
                        cmAddProduct.Show(DGV_Purchase, new System.Drawing.Point(e.X, e.Y));
                    }
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Undoes the lock set at the end of btnUpdatePrd_Click. It re-enables the four panels
        /// disabled there and hides Panel_StockInfo. It also enables PanelStkTop and shows
        /// PanelPrd, which btnUpdatePrd_Click does not change, and then returns focus to the
        /// product-name box.
        /// </summary>
        private void PrdInfoPanleClose()
        {
            PanelStkTop.Enabled = true;
            PanelPrd.Visible = true;
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }

        /// <summary>
        /// Opens the same menu as the purchase grid, but with no row or selection checks; any right
        /// click on the box opens it.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName,new System.Drawing.Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// The DataView filters and sorts without changing the shared GlobalDataTable.StockGroupDt.
        /// Only groups of the current branch are listed, ordered by name. btnUpdatePrd_Click later
        /// picks an entry by assigning stkgrpid to SelectedValue, which this ValueMember resolves.
        /// </summary>
        private void AddGroups()
        {
            var view = new System.Data.DataView(GlobalDataTable.StockGroupDt);
            view.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            view.Sort = "StkGrpName";
            CmbGrpName.DataSource = view;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Entering the bill number hides every party panel and the party grid, so no party picker
        /// stays open over the bill fields.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Resolves the product id first, so a failed lookup leaves the form untouched. On success
        /// the method clears the stock fields, reads the product's stockinfo row, fills the edit
        /// controls, and finally locks the form behind Panel_StockInfo.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                // An out-of-range SetRowIndex, such as -1 after a header double-click, a null
                // cell, or a non-numeric value all throw here. Each of them ends up in the catch
                // and the message.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            ClearStockInfo();
            flgPrd = 0;
            // The implicit inner join drops a product whose mfgid or stkgrpid has no matching row,
            // and the result is then empty. The brnid IN test accepts rows stored under either the
            // branch id or the company id. If both match, only Rows[0] is used below.
            string query = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            var dataAdapter = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dataAdapter.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            dataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            var dataTable = new System.Data.DataTable();
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards, so no explicit Open is needed here.
            dataAdapter.Fill(dataTable);
            // With no row, the fields keep what ClearStockInfo left, but the panel is still shown
            // and the form still locked at the end.
            if (dataTable.Rows.Count > 0)
            {
                // Each value is found by column name through Columns.IndexOf, which returns -1 for
                // an unknown name. Any column read here must therefore appear in the select list
                // above.
                txtUBarcode.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("unqbarcd")].ToString();
                // Only the exact string "0" short-cuts to 0; any other text, for example "12", is
                // parsed with Convert.ToInt32.
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                // RetriveText is applied to pack, name and remark only; rack and the unique
                // barcode are copied as read.
                txtPack.Text = GlobalClass.RetriveText(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("SRack")].ToString();

                // An SQL NULL arrives as DBNull, not null, and DBNull.ToString() is "", so it is
                // the empty-string test that maps NULL to 0. Example: mrp NULL gives "" and numMrp
                // 0, while mrp 12.5 gives "12.5" and numMrp 12.5.
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("mrp")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("opstk")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prate")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("retrate")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("stkrate")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("trnrate")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate1")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate2")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // The value is selected as a string through the ValueMember set in AddGroups.
                CmbGrpName.SelectedValue = dataTable.Rows[0]["stkgrpid"].ToString();

                // The manufacturer name comes from dtLoginCompMfg rather than from the MfgName
                // returned by the query. When no entry matches, mArray[0] throws, the empty catch
                // swallows it, and txtMfgName and mfgid keep their previous values.
                try
                {

                    var mArray = dtLoginCompMfg.Select("mfgid = '" + dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = mArray[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(mArray[0]["mfgid"].ToString());

                }
                catch
                {
                }

                // The flag is treated as true only when it reads "1"; any other value, including
                // NULL (which gives ""), unchecks the box. The two checks below follow the same
                // rule.
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The *RtOn columns are stored 1-based while SelectedIndex is 0-based. A value of
                // 1 selects the first entry and 3 selects the third. A value of 0 gives -1, which
                // clears the combo's selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("SlRtOn")].ToString()) - 1;

                cmbStkRt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("StkRtOn")].ToString()) - 1;

                cmbTrRt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("TrnRtOn")].ToString()) - 1;

                cmbR1Rt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;

                cmbR2Rt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                // The five rate fields use the same DBNull-to-zero rule as the prices above.
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("SlRt")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("StkRt")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("TrnRt")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt1Rt")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }

                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt2Rt")] != null && dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }

            }
            // These four panels stay disabled until PrdInfoPanleClose runs, so only the stock
            // panel can be used while it is open.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }

        /// <summary>
        /// Leaves party entry and goes back to the list. It reloads the grid from the database,
        /// clears the search text, hides the entry panels, restores both button captions and
        /// enables both buttons. The ampersand makes the following letter the Alt access key.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            SetDgvParty();
            txtPartyName.Text = "";
            txtPartyName.Focus();
            
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
        }

        /// <summary>
        /// Lists the parties of the current branch that have an fmtran row for the current
        /// accounting year and whose group has actype 7 and grpid 17 or 18. A party without an
        /// fmtran row for the year is left out, and one with several such rows appears once per
        /// row.
        /// </summary>
        private void SetDgvParty()
        {
            var dataAdapter = new System.Data.SqlClient.SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            dataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            var dataTable = new System.Data.DataTable();
            dataAdapter.Fill(dataTable);
            var view = new System.Data.DataView(dataTable);
            // The sort is set only when rows exist; an empty view is bound unsorted.
            if (view.Count > 0)
            {
                view.Sort = "Name";
            }
            DgvParty.DataSource = view;
            // fn_sysid and the detail columns stay in the bound data for later lookups but are
            // hidden; only Name, Town and email are shown.
            if (DgvParty.Columns.Count > 0)
            {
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

        /// <summary>
        /// Stores the clicked row in GlobalClass.SetRowIndex for btnUpdatePrd_Click, then copies
        /// the product into the purchase grid. The empty catch ends the handler on any error. A
        /// header double-click gives RowIndex -1, so SetRowIndex becomes -1, Rows[-1] throws, and
        /// nothing else changes.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                GlobalClass.SetRowIndex = rowIndex;
                txt_prdName.Text = DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                // The check uses DGV_Prd.CurrentRow, not the clicked row, to choose between
                // filling the purchase row and jumping to the note panel.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[rowIndex].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[rowIndex].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[rowIndex].Cells["PrdCode"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                    // An empty source cell becomes the number 0, and any other value is copied as
                    // its string. Example: "" becomes 0, while "45.00" stays "45.00". The seven
                    // rate columns that follow use the same rule.
                    if (DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[rowIndex].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[rowIndex].Cells["Rate3"].Value.ToString();
                    }

                    // Tax id, tax description (trimmed), psysid and sale discount are copied with
                    // no empty-value handling.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[rowIndex].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[rowIndex].Cells["taxdesc"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[rowIndex].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[rowIndex].Cells["Sale Discount"].Value.ToString();
                    // PurStypeRow runs after the tax fields are written and before the rate-on and
                    // rate cells further down are filled.
                    PurStypeRow();
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;

                    // Assigning CurrentCell to a cell in a hidden column throws in DataGridView,
                    // so ColumnPRate is used when ColumnType is hidden. CIndex records which of
                    // the two columns was chosen.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }

                    // CurrentCell now sits in the last grid row, so these writes land in that row.
                    // They hit the same row as the writes above only when the edited row was
                    // already the last.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt3RtOn"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[rowIndex].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[rowIndex].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[rowIndex].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[rowIndex].Cells["Rt3Rt"].Value.ToString();

                    DGV_Purchase.Focus();
                }
                else
                {
                    // When the picker row is not selected, no product is copied; focus moves to
                    // the note box and the tax grid panel replaces the details panel.
                    txtNote.Focus();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the find view and restores the top and grid panels, hiding panelPur2Sale, then
        /// lets VisibleBtn set the button state.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }

        /// <summary>
        /// A new DataView over dtInvFill is built on every keystroke, so each filter starts from
        /// the full invoice table.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled because the text is placed inside quoted RowFilter
            // literals. Example: O'Ne becomes O''Ne, giving Name like 'O''Ne%'.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            var rowFilter = new System.Data.DataView(dtInvFill);
            // Each of the five columns is tested as a prefix match, and a row is kept if any one
            // of them matches. Names containing spaces need the brackets.
            rowFilter.RowFilter = "[Bill Date] like '" + findText + "%' or [System No] like '" + findText + "%' or BillNo like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = rowFilter;
            // BtnVisible runs after rebinding so the buttons reflect the filtered grid.
            BtnVisible();
        }
    }
}
