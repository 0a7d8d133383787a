/*
 * Event handlers for an order-entry form that lists saved orders in a find grid, opens one for
 * editing, converts checked orders into sales, and marks checked orders as deleted. Rows are
 * picked by setting the grid's ColSelect cell to "1". Conversion and deletion both read that flag
 * and route each row by its LocIde value: rows with LocIde "0" are handled by OrdId, and the
 * others by LocIde. Leaving the description or note box writes dtOrder to a backup text file, and
 * a successful conversion deletes that file with its two log companions. Other handlers toggle
 * panels, colour and sort the find grid, and let the column-settings panel be dragged.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    using System.ComponentModel;
    using System.Data;

    public partial class OrderAdv
    {
        #region Event

        private delegate void MyDelegate();

        /// <summary>
        /// A double-click hides the bill-type panel if it is showing; otherwise, while the find
        /// panel is hidden, it sets up the bill-type radio buttons and then shows the panel.
        /// </summary>
        private void panelbutn_DoubleClick(object sender, EventArgs e)
        {
            // Holds the project-setting rows that match the bill id currently being examined in
            // the loop below.
            DataRow[] row1 = null;
            if (PanelGrpSbil.Visible == true)
            {
                PanelGrpSbil.Visible = false;
            }
            else
            {
                if (!PanelFind.Visible)
                {
                    try
                    {
                        // w counts the bill ids that have a matching setting row, and its value
                        // picks which of the five radio buttons to show next.
                        int w = 0;
                        // The setting holds bill ids separated by '?' and defaults to "1". Each id
                        // is looked up for the current sale type.
                        string[] blId = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split('?');
                        string Blid, spath;
                        foreach (string currentBlid in blId)
                        {
                            Blid = currentBlid;
                            string fexpre = "slid = '" + Blid + "' and slno='" + SaleTypeV + "'";
                            row1 = GlobalDataTable.PrjSetDt.Select(fexpre);
                            try
                            {
                                // When no setting row matches, row1[0] throws and the empty catch
                                // skips this id, so w does not advance and no button is shown for
                                // it.
                                spath = row1[0]["paths"].ToString();
                                if (w == 0)
                                {
                                    rbtnSb1.Visible = true;
                                }
                                else if (w == 1)
                                {
                                    rbtnSb2.Visible = true;
                                }
                                else if (w == 2)
                                {
                                    rbtnSb3.Visible = true;
                                }
                                else if (w == 3)
                                {
                                    rbtnSb4.Visible = true;
                                }
                                else if (w == 4)
                                {
                                    rbtnSb5.Visible = true;
                                }
                                w++;
                            }
                            catch { }

                            // Runs after the increment, so w is the 1-based number of the last
                            // shown button; that button is checked when w equals the stored
                            // SetBilId for this sale type. For example, ids "1?2" that both match
                            // and a stored "2" leave rbtnSb2 checked.
                            if (w == 1 && w.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV, "1"))
                            {
                                rbtnSb1.Checked = true;
                            }
                            else if (w == 2 && w.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV, "1"))
                            {
                                rbtnSb2.Checked = true;
                            }
                            else if (w == 3 && w.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV, "1"))
                            {
                                rbtnSb3.Checked = true;
                            }
                            else if (w == 4 && w.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV, "1"))
                            {
                                rbtnSb4.Checked = true;
                            }
                            else if (w == 5 && w.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV, "1"))
                            {
                                rbtnSb5.Checked = true;
                            }
                        }

                        // With exactly one matching bill id, the text of the only button is saved
                        // as this sale type's SetBilId.
                        if (w == 1)
                        {
                            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV, rbtnSb1.Text);
                        }
                    }
                    catch { }

                    // The panel is shown even when the setup above threw, because the outer catch
                    // swallows the error.
                    PanelGrpSbil.Visible = true;
                }
            }
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key press to the shared navigation helper, with the to-date box as the
            // target.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. Pressing Enter in the to-date box refreshes the list using the
            // trimmed search text.
            if (e.KeyChar == (char)13)
            {
                Display(txtfind.Text.Trim());
            }
        }

        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            PanelSalesMan.Visible = false;
        }

        private void MskFDt_Enter(object sender, EventArgs e)
        {
            PanelSalesMan.Visible = false;
        }

        private void txtbill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click unlocks the bill-number box for editing, and txtbill_Leave locks it
            // again when focus moves away.
            if (txtbill.ReadOnly)
            {
                txtbill.ReadOnly = false;
            }
        }

        private void txtbill_Leave(object sender, EventArgs e)
        {
            txtbill.ReadOnly = true;
        }

        private void lblInvDiry_MouseHover(object sender, EventArgs e)
        {
            // The balloon shows the diary text only while the label is visible and not empty;
            // otherwise it is set to blank.
            if (lblInvDiry.Text != "" && lblInvDiry.Visible)
            {
                btip1.SetBalloonText(lblInvDiry, lblInvDiry.Text);
            }
            else
            {
                btip1.SetBalloonText(lblInvDiry, "");
            }
        }

        /// <summary>
        /// Gathers the checked rows that have LocIde "0" into three parallel arrays (order id,
        /// fn_sysid, tin), converts them to sales, then clears the order state and its backup
        /// files.
        /// </summary>
        private void btnOrder2Sale_Click(object sender, EventArgs e)
        {
            // Fresh arrays mean the entries after the last filled index are null, which is how
            // Ord2Sale knows where to stop.
            str1 = new string[9999];
            str = new string[9999];
            str2 = new string[9999];
            int i = 0;

            for (int j = 0; j < DgvOrdFind.Rows.Count; j++)
            {
                // Only LocIde "0" rows with ColSelect "1" and a non-empty OrdId are converted. For
                // example, three such checked rows fill indexes 0 to 2 and leave index 3 null.
                if (DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString() == "0")
                {
                    if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value == null)
                    { }
                    else
                    {
                        if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value.ToString() == 1.ToString())
                        {
                            if (DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString() != "")
                            {
                                str[i] = DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString();
                                str1[i] = DgvOrdFind.Rows[j].Cells["fn_sysid"].Value.ToString();
                                str2[i] = DgvOrdFind.Rows[j].Cells["tin"].Value.ToString();
                                i++;
                            }
                        }
                    }
                }
            }

            // flg is set to 1 before the conversion runs.
            flg = 1;
            Ord2Sale(str, str1, str2);
            btnOrder2Sale.Visible = false;
            dtOrder.Rows.Clear();
            // These names match the backup file that txtdsc_Leave and txtnote_Leave write: a
            // prefix plus branch id, accounting year, sale type and ".txt". The Trim calls on
            // literals leave them unchanged.
            File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));//20160218
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));//20160218
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));//20160218
            // Clear runs only if the conversion did not throw. An exception from Ord2Sale escapes
            // before the grid row, the backup files and the form are cleared.
            Clear(true);
        }

        /// <summary>
        /// Converts each order in OdrId, stopping at the first null. For each order it saves the
        /// voucher or bill counter in its own transaction, runs the ProOrd2Sale procedure, and
        /// removes the order from the cached find table. fn_sysidS and tinS are read at the same
        /// index as OdrId.
        /// </summary>
        private void Ord2Sale(string[] OdrId, string[] fn_sysidS, string[] tinS)
        {
            // m indexes all three arrays together and must start at 0, since the arrays are filled
            // from index 0.
            int m = 0;
            string date = GlobalClass.YYYY_MM_DD(txtCurDt);
            int itemStkFlg = 0;

            // check stock update flag value
            if (GlobalClass.AllowNegStk == false)
            {
                // The flag passed to ProOrd2Sale is 2 when negative stock is not allowed and 1
                // when it is.
                itemStkFlg = 2;
            }
            else
            {
                itemStkFlg = 1;
            }

            while (OdrId[m] != null)
            {
                // Fn_sysid is a form field, so it holds the current order's value. The counter
                // update below and the procedure call both read it.
                Fn_sysid = Convert.ToInt32(fn_sysidS[m]);
                string tin = tinS[m];
                // The customer name is taken from FetchLBillNo using mode 2 and the row's tin.
                string custName = FetchLBillNo(2, tin);
                string query = "";

                //1110 BILL COUNTER SAVE
                SqlCommand vcmd = new SqlCommand();
                vcmd.Connection = GlobalClassSqlSev.Sqlcon;
                // The counter update runs on the shared connection inside its own transaction. Any
                // failure rolls it back and rethrows, which stops the loop and leaves the later
                // orders unconverted.
                SqlTransaction trans0 = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                vcmd.Transaction = trans0;
                try
                {
                DataRow Datar;
                DataRow[] Selrow1;

                // InvType picks the counter to store: the RETAILINVCE row (2), the TAX_INVOICE row
                // (1 or 3), the RETAILINVCE row plus the fmTran bill count (4), or a per-day
                // BillCounter row (5).
                if (InvType == 2)
                {
                    if (SaleTypeV == 1)
                    {
                        query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE'  and acyear=@acyear ";
                    }

                    vcmd.CommandText = query;
                    vcmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                    vcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    vcmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    // For InvType 2, an update is sent only when the sale type is 1. For other
                    // sale types the query stays empty and nothing runs.
                    if (query != "")
                    {
                        vcmd.ExecuteNonQuery();
                    }
                }
                else if (InvType == 1 || InvType == 3)
                {
                    if (SaleTypeV == 1)
                    {
                        query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear ";
                    }

                    vcmd.CommandText = query;
                    vcmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                    vcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    vcmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    vcmd.ExecuteNonQuery();
                }
                else if (InvType == 4)
                {
                    // Both statements are sent in one command: sysCnt goes to sysinfo, and
                    // vchcounter goes to fmTran for this fn_sysid.
                    query = "update sysinfo set vchcounter=@sysCnt where brnid=@brnid and acyear=@acyear  and vchname='RETAILINVCE';";
                    query = query + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fn_sysid and acyear=@acyear";

                    vcmd.CommandText = query;
                    vcmd.Parameters.AddWithValue("@sysCnt", Convert.ToString(sysCnt));
                    vcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    vcmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    vcmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                    vcmd.Parameters.AddWithValue("@fn_sysid", Convert.ToString(Fn_sysid));
                    vcmd.ExecuteNonQuery();
                }
                else if (InvType == 5)
                {
                    // A counter of "1" marks the first bill of the day, so a new row is inserted.
                    // Any other value updates the existing row for this date and sale type.
                    if (vchcounter == 1.ToString())
                    {
                        query = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";

                        // The cached BillCnterDt is kept in step with the database: a new row is
                        // added here, or the matching row is changed in the else branch.
                        Datar = GlobalDataTable.BillCnterDt.NewRow();
                        Datar["brnid"] = GlobalClass.GlobalBrID;
                        Datar["Date"] = date;
                        Datar["Counter"] = vchcounter;
                        Datar["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(Datar);
                    }
                    else
                    {
                        query = "update BillCounter set Counter=@vchcounter where date =@date and vctype=@vctype and brnid=@brnid";

                        Selrow1 = GlobalDataTable.BillCnterDt.Select("date ='" + date + "' and vctype=" + SaleTypeV);
                        // The cache must already hold a row for this date and sale type. If it
                        // does not, Selrow1[0] throws and the transaction rolls back.
                        Selrow1[0]["Counter"] = vchcounter.ToString();
                    }

                    vcmd.CommandText = query;
                    vcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    vcmd.Parameters.AddWithValue("@date", Convert.ToString(date));
                    vcmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                    vcmd.Parameters.AddWithValue("@vctype", Convert.ToString(SaleTypeV));
                    vcmd.ExecuteNonQuery();
                }

                // The counter change is committed before the procedure runs, so it stays saved
                // even if the procedure call below fails.
                trans0.Commit();
                }
                catch
                {
                    trans0.Rollback();
                    trans0.Dispose();
                    throw;
                }
                trans0.Dispose();
                //1110 BILL COUNTER SAVE

                DataTable dt = new DataTable();

                // Always executes the sql server procedure
                query = "EXEC ProOrd2Sale " + Convert.ToInt64(OdrId[m].Trim()) + ",'" + (custName ?? "").Replace("'", "''") + "'," + GlobalClass.GlobalBrID + "," + itemStkFlg + "," + InvType + "," + vchcounter + "," + SaleTypeV + "," + Fn_sysid + ",'" + (Convert.ToString(sysG) ?? "").Replace("'", "''") + "'," + sysCnt + ",'" + (Convert.ToString(GlobalClass.GlobalMacAbr) ?? "").Replace("'", "''") + "'";

                // Values are built straight into the EXEC text. Single quotes in the string
                // arguments are doubled, and the order id must parse as Int64 or the conversion
                // throws. The returned table is not used after this point.
                dt = GlobalClass.QueryToTxtFile(query, GlobalClass.fldsD, 0, dt);

                // Removes the converted order from the cached OrderFind table. This assumes a row
                // with that ordid exists; if none does, Row[0] throws.
                DataRow[] Row = QblDs.Tables["OrderFind"].Select("ordid ='" + OdrId[m].Replace("'", "''") + "'");
                Row[0].Delete();
                m++;
            }
        }

        private void DgvOrdFind_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) applies the shared check-all helper to
            // ColSelect.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DgvOrdFind, "ColSelect");
            }
            else
            {
                // Only a click on the ColSelect cell itself changes it. A null value counts as
                // unchecked, so the first click sets "1", and later clicks swap between "1" and
                // "0".
                if (DgvOrdFind.CurrentCell == DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    if (DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"].Value = (1).ToString();
                    }
                    else
                    {
                        if (DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == (0).ToString())
                        {
                            DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"].Value = (1).ToString();
                        }
                        else
                        {
                            DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"].Value = (0).ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double-click outside ColSelect opens that order for editing and swaps the find panel
        /// for the entry panels. A double-click on the header row checks all rows instead.
        /// </summary>
        private void DgvOrdFind_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    GlobalClass.AllCheck(DgvOrdFind, "ColSelect");
                }
                else
                {
                    if (DgvOrdFind.CurrentCell != DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        sysnoGlobal = (0).ToString();
                        DGVOrdInv.AllowUserToAddRows = false;
                        // sysno, LocIde and OrdId are kept in form fields, so the code that saves
                        // the opened order can use them later.
                        sysnoGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["sysno"].Value.ToString();

                        locIdeGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["LocIde"].Value.ToString();
                        OrdIdGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["OrdId"].Value.ToString();

                        // The order is loaded by OrdId when it has one (flag true), and otherwise
                        // by LocIde (flag false).
                        if (OrdIdGlobal != "")
                        {
                            datafetchOrder(OrdIdGlobal, true);
                        }
                        else
                        {
                            datafetchOrder(locIdeGlobal, false);
                        }

                        panelgrid.Visible = true;
                        paneltop.Visible = true;
                        panelend.Visible = true;
                        PanelFind.Visible = false;
                        // The find grid is unbound and emptied, so it must be filled again the
                        // next time it is searched.
                        DgvOrdFind.DataSource = null;
                        DgvOrdFind.Rows.Clear();
                        DGVOrdInv.ReadOnly = false;
                        panelgrid.Enabled = true;
                        paneltop.Enabled = true;
                        panelend.Enabled = true;
                        BtnVisible();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void DgvOrdFind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, DgvOrdFind);
        }

        private void DGVOrdInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false;
            // The company panel opens 100 pixels to the right of the stock-info panel, and the
            // stock-top panel is disabled while it is open.
            PanelCompany.Left = Panel_StockInfo.Left + 100;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            // flgCom = 1 means a new company is being added. btnUpCompany_Click sets 0 for an edit
            // of the selected company.
            flgCom = 1;
        }

        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Left = Panel_StockInfo.Left + 100;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                // A null SelectedValue throws here, and the empty catch stops the rest of the
                // setup, so flgCom keeps its earlier value.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch { }
        }

        private void txtdsc_Leave(object sender, EventArgs e)
        {
            // The order table is checked against the master and transaction data, then written to
            // the backup file that btnOrder2Sale_Click deletes. For example, branch 3, year 5 and
            // sale type 1 give "Order351.txt".
            CheckOrdMast(dtOrder);
            CheckInvTran(dtOrder);
            GlobalClass.DtToBachUpTxtFile(dtOrder, "Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());//20160218
        }

        private void txtnote_Leave(object sender, EventArgs e)
        {
            // Line breaks are replaced with spaces before the other characters are stripped, so
            // the note stays on one line.
            txtnote.Text = txtnote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtnote);
            CheckOrdMast(dtOrder);
            CheckInvTran(dtOrder);
            GlobalClass.DtToBachUpTxtFile(dtOrder, "Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());//20160218
        }

        private void DGVOrdInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the Rate or Quantity header flips SetEnter. Headers of other columns
            // leave it unchanged.
            if (DGVOrdInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVOrdInv.Columns[e.ColumnIndex].Name == "ColQnty")
            {
                if (SetEnter == true)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

        private void DGVOrdInv_SelectionChanged(object sender, EventArgs e)
        {
            // FlgEdit is cleared before CurrentCell is set. Setting CurrentCell raises
            // SelectionChanged again, and the cleared flag stops that nested call from moving the
            // cell a second time.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                // Moves to the column after CIndex in row RIndex, so CIndex + 1 must be a valid
                // column index.
                DGVOrdInv.CurrentCell = DGVOrdInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        /// <summary>
        /// Sets the headers, widths and alignment of the find grid, and hides its key and helper
        /// columns. It must run after each rebinding, because the columns are created from the
        /// bound table.
        /// </summary>
        private void showDgvOrdFind()
        {
            Font f1 = new Font("Arial", 9, FontStyle.Bold);
            DgvOrdFind.ColumnHeadersDefaultCellStyle.Font = f1;

            DgvOrdFind.Columns["OrdAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrdFind.Columns["OrdAmt"].HeaderText = "Amount";
            DgvOrdFind.Columns["OrdNo"].HeaderText = "Bill no";
            DgvOrdFind.Columns["cacr"].HeaderText = "Sale Type";
            DgvOrdFind.Columns["OrdDt"].HeaderText = "Date";

            DgvOrdFind.Columns["cacr"].Width = 75;
            DgvOrdFind.Columns["OrdDt"].Width = 75;
            DgvOrdFind.Columns["OrdNo"].Width = 90;
            DgvOrdFind.Columns["OrdAmt"].Width = 75;
            DgvOrdFind.Columns["Town"].Width = 150;

            DgvOrdFind.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Hidden columns such as LocIde, OrdId, fn_sysid and tin still keep their values,
            // which the selection, conversion and deletion handlers read.
            DgvOrdFind.Columns["cacr"].Visible = false;
            DgvOrdFind.Columns["LocIde"].Visible = false;
            DgvOrdFind.Columns["OrdId"].Visible = false;
            DgvOrdFind.Columns["invform"].Visible = false;
            DgvOrdFind.Columns["ltincl"].Visible = false;
            DgvOrdFind.Columns["sysno"].Visible = false;
            DgvOrdFind.Columns["discper"].Visible = false;
            DgvOrdFind.Columns["OrdDt1"].Visible = false;
            DgvOrdFind.Columns["cacr1"].Visible = false;
            DgvOrdFind.Columns["tin"].Visible = false;
            DgvOrdFind.Columns["licno"].Visible = false;
            DgvOrdFind.Columns["addr1"].Visible = false;
            DgvOrdFind.Columns["addr2"].Visible = false;
            DgvOrdFind.Columns["fn_sysid"].Visible = false;
            DgvOrdFind.Columns["slm_id"].Visible = false;
        }

        /// <summary>
        /// Goes through every find-grid row: it totals OrdAmt into TotAmtSum, marks "Cash"
        /// sale-type cells in salmon, and colours rows with LocIde "0" light sky blue and the rest
        /// white.
        /// </summary>
        private void FindGridRowColour()
        {
            // The total restarts at zero on each call, so repeated calls do not add up. Null
            // amounts are skipped.
            TotAmtSum = 0;

            for (int j = 0; j < DgvOrdFind.Rows.Count; j++)
            {
                if (DgvOrdFind.Rows[j].Cells["OrdAmt"].Value != null)
                {
                    TotAmtSum = TotAmtSum + Convert.ToDecimal(DgvOrdFind.Rows[j].Cells["OrdAmt"].Value);
                }

                if (DgvOrdFind.Rows[j].Cells["cacr"].Value.ToString() == "Cash")
                {
                    DgvOrdFind.Rows[j].Cells["cacr"].Style.BackColor = Color.Salmon;
                }

                if (DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString() == "0")
                {
                    DgvOrdFind.Rows[j].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    DgvOrdFind.Rows[j].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // With this format, an amount of 1250 shows as "1250.00", and an amount below 1 has no
            // digit before the decimal point.
            DgvOrdFind.Columns["OrdAmt"].DefaultCellStyle.Format = "###########.00";
        }

        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataView dview;
            // DwAD switches the date sort on each click: when it is 0 the grid sorts ascending and
            // DwAD becomes 1, and when it is 1 it sorts descending and DwAD returns to 0.
            if (DwAD == 0)
            {
                dview = new DataView();
                DwAD = 1;
                DgvOrdFind.DataSource = null;
                // The view is built over the cached OrderFind table, so rows that Ord2Sale deleted
                // do not appear in it.
                dview = new DataView(QblDs.Tables["OrderFind"]);
                dview.Sort = "OrdDt1 asc";
                DgvOrdFind.DataSource = dview;
                showDgvOrdFind();
            }
            else
            {
                dview = new DataView();
                DwAD = 0;
                DgvOrdFind.DataSource = null;
                dview = new DataView(QblDs.Tables["OrderFind"]);
                dview.Sort = "OrdDt1 desc";
                DgvOrdFind.DataSource = dview;
                showDgvOrdFind();
            }

            // After the grid is rebound, totals and colours are applied again.
            FindGridRowColour();
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelFind.Visible = false;
            // Both caches are emptied before btnFind_Click runs, so the find grid shows only
            // freshly loaded rows.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["OrderFind"].Rows.Clear();

            btnFind_Click(sender, e);
        }

        private void DgvOrdFind_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This runs once for every row that is painted, and each run goes through all rows
            // again.
            FindGridRowColour();
        }

        private void DeleteOrd(string OrdiDsL)
        {
            SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlCommand ccmd = new SqlCommand();
            ccmd.Connection = GlobalClassSqlSev.Sqlcon;
            ccmd.Transaction = trans;
            string[] ids = OrdiDsL.Split(',');
            string inList = "";
            for (int n = 0; n < ids.Length; n++)
            {
                if (inList != "")
                {
                    inList = inList + ",";
                }
                inList = inList + "@id" + n;
                ccmd.Parameters.AddWithValue("@id" + n, ids[n].Trim());
            }
            string query = "update orderMast set DelFlg=1 where brnid = @brnid and orderMast.locide in (" + inList + ") ";
            ccmd.CommandText = query;
            ccmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));

            ccmd.ExecuteNonQuery();
            // The commit is reached only if the update succeeds. An exception leaves the
            // transaction uncommitted and passes on to the caller.
            trans.Commit();
        }

        /// <summary>
        /// Splits the checked rows into two lists, marks both as deleted after a confirmation
        /// prompt, and then reloads the find grid.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            str1 = new string[9999];
            str = new string[9999];
            string LoidS = "";
            string OrdIdS = "";
            int k1 = 0;
            int k = 0;

            for (int j = 0; j < DgvOrdFind.Rows.Count; j++)
            {
                // Rows with LocIde "0" are collected by OrdId. Every other row is collected by its
                // LocIde, and the two lists are deleted by different queries.
                if (DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString() == "0")
                {
                    if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value == null)
                    { }
                    else
                    {

                        if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value.ToString() == 1.ToString())
                        {
                            if (DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString() != "")
                            {
                                if (OrdIdS == "")
                                {
                                    OrdIdS = DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString();
                                }
                                else
                                {
                                    OrdIdS = OrdIdS + "," + DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString();
                                }

                                // The str and str1 arrays are filled here, but the deletion itself
                                // only uses the comma-joined strings.
                                str[k] = DgvOrdFind.Rows[j].Cells["OrdId"].Value.ToString();
                                k = k + 1;
                            }
                        }
                    }
                }
                else
                {
                    if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value == null)
                    { }
                    else
                    {
                        if (DgvOrdFind.Rows[j].Cells["ColSelect"].Value.ToString() == 1.ToString())
                        {
                            if (DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString() != "")
                            {
                                if (LoidS == "")
                                {
                                    LoidS = DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString();
                                }
                                else
                                {
                                    LoidS = LoidS + "," + DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString();
                                }

                                str1[k1] = DgvOrdFind.Rows[j].Cells["LocIde"].Value.ToString();
                                k1 = k1 + 1;
                            }
                        }
                    }
                }
            }

            // If no row qualifies, the user is told to select one and nothing is changed.
            if (LoidS != "" || OrdIdS != "")
            {
                if (MessageBox.Show(" Do You Want to Delete ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (LoidS != "")
                    {
                        DeleteOrd(LoidS);
                    }

                    if (OrdIdS != "")
                    {
                        // Each id is parsed as Int64 and turned back into text, so only numeric
                        // values reach the built IN list. A non-numeric id throws.
                        string ordIdList = string.Join(",", Array.ConvertAll(OrdIdS.Split(','), id => Convert.ToInt64(id.Trim()).ToString()));
                        string query = "update orderMast set DelFlg=1 where brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.ordid in (" + ordIdList + ") ";
                        GlobalClass.QueryExec(query);
                    }

                    // The find grid is reloaded so that the deleted orders disappear from it.
                    refreshDataToolStripMenuItem_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Select Any One");
            }
        }

        private void OrderAdv_VisibleChanged(object sender, EventArgs e)
        {
            // The shared current page name is updated on every visibility change, whether the form
            // is shown or hidden.
            GlobalClass.CurenPageName = this.Name;
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Saves the screen position of the cursor, and each MouseMove moves the panel by how
            // far the cursor has moved since then.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // For example, a panel at X 100 with the cursor moving from 500 to 520 moves to
                // 120. Resetting dragposition afterwards makes each move relative to the previous
                // one.
                this.PanelChkLDgv.Location = new System.Drawing.Point(this.PanelChkLDgv.Location.X - this.dragposition.X + Cursor.Position.X, this.PanelChkLDgv.Location.Y - this.dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        #endregion
    }
}
