/*
 * Handles the party and product pickers, the stock-info editor and the invoice search of the
 * purchase-to-sale form. A double-click in DGV_Prd copies that product into the current
 * DGV_Purchase row and stores the row in GlobalClass.SetRowIndex. btnUpdatePrd_Click later reads
 * that index, loads the product's stockinfo record and opens Panel_StockInfo while the main panels
 * are disabled. SetDgvParty fills DgvParty from the database and styles it through DgvPartyStyle,
 * and btnPCancel_Click uses it to reset the party editor. txtFind_TextChanged filters the
 * in-memory dtInvFill table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Moving into the bill number hides the party panels and grid but leaves the grid's bound
        /// data in place, so it can be shown again without a reload.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {

            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Opens the stock-info editor for the product whose DGV_Prd row index is held in
        /// GlobalClass.SetRowIndex, which DGV_Prd_CellDoubleClick sets; without a prior pick the
        /// index may point nowhere.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            // An index out of range or an empty sysprd cell throws here; the catch shows a message
            // and returns before any field or panel changes.
            try
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            // The editor is reset before filling, so if the query below returns no row the panel
            // still opens with only what ClearStockInfo leaves.
            ClearStockInfo();
            flgPrd = 0;
            // The comma joins work as inner joins, so a product with no matching MfgMast or
            // stkgroup row returns nothing. brnid may match either the branch id or the company
            // id.
            string strdr = "select stockinfo.sysprd," +
                "stockinfo.prdname," +
                "stockinfo.prdpack," +
                "stockinfo.prdremark," +
                "stockinfo.barcode," +
                "stockinfo.unqbarcd," +
                "MfgMast.MfgName," +
                "rtrim(stkgroup.StkGrpName) StkGrpName," +
                "stockinfo.prate," +
                "stockinfo.stkrate," +
                "stockinfo.trnrate," +
                "stockinfo.mrp," +
                "stockinfo.retrate," +
                "stockinfo.box," +
                "stockinfo.unitid," +
                "stockinfo.saldis," +
                "stockinfo.purdis," +
                "stockinfo.opstk," +
                "stockinfo.txbfdis," +
                "stockinfo.aldis," +
                "stockinfo.weight," +
                "stockinfo.keepstk," +
                "stockinfo.active," +
                "stockinfo.SRack," +
                "stockinfo.mfgid," +
                "stockinfo.stkgrpid," +
                "stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn," +
                "stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +
                "from stockinfo,mfgmast,stkgroup " +
                "where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid " +
                "and stockinfo.brnid in (@brid,@compid) and stockinfo.sysprd=@sysprd";
            // Runs on the shared connection; Fill opens it if closed and returns it to its prior
            // state.
            SqlDataAdapter da = new SqlDataAdapter(strdr, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);

            // Only the first row is read; with no ORDER BY, if both a branch row and a company row
            // match, which one comes first is not fixed.
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();

                // A unit or box of "0" sets the control to 0 directly; any other text is parsed as
                // an integer.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // SQL NULL arrives as DBNull, which is never null but whose ToString is "", so the
                // empty-string test is what maps NULL rates to 0. For example, mrp NULL gives 0
                // and mrp 125.5 gives 125.5; the same pattern repeats for each rate below.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // The group combo is positioned by the raw stkgrpid read from the row, as a
                // string.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();

                try
                {
                    // The manufacturer name comes from the in-memory dtLoginCompMfg, not from the
                    // joined MfgName column. If no entry matches, drM[0] throws and the empty
                    // catch leaves txtMfgName and mfgid unchanged.
                    DataRow[] drM = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = drM[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(drM[0]["mfgid"].ToString());
                }
                catch
                {

                }
                // Flag columns count as set only when their text is exactly "1"; 0, NULL or any
                // other value clears the checkbox. The same rule holds for keepstk, active and
                // txbfdis.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }


                // chkHidePrd is checked when active is "1", so the checkbox mirrors the active
                // column exactly as stored.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("active")].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The rate-basis columns are stored 1-based and the combos are 0-based, so one is
                // subtracted; SlRtOn = 2 selects the second item. A value of 0 gives -1, which
                // clears the selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                // The secondary rates follow the same NULL-to-zero rule as the rates above.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString());
                }

                else
                {
                    txtTrnRt.Value = 0;
                }

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // These steps run whether or not a row was found: the main panels are disabled so that
            // only Panel_StockInfo takes input until it is closed elsewhere.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }

        /// <summary>
        /// Cancels party entry by rebinding DgvParty from the database, clearing the search box and
        /// showing the grid again. The buttons return to their New and Edit captions, where &amp;
        /// marks the Alt access key, and are enabled again. ClearParty runs last, after the grid
        /// and buttons are reset.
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
        /// Parties are fmaster rows for the current branch that have an fmtran row for the current
        /// accounting year. A party with no fmtran row for that year is left out, and the groupinfo
        /// join limits rows to account type 7 and groups 17 and 18.
        /// </summary>
        private void SetDgvParty()
        {
            SqlDataAdapter da = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town)" +
                    " as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic'," +
                    "fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal" +
                    " from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear" +
                    " and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brid and fmaster.grpid=groupinfo.grpid" +
                    " and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            da.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID.ToString());
            DataTable dtParty = new DataTable();
            da.Fill(dtParty);
            DataView dv = new DataView(dtParty);
            // Rows are ordered by the Name alias when any exist; the view is bound even when it is
            // empty.
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Styling must follow the DataSource assignment, because the grid builds its columns
            // from the bound view at that point.
            DgvPartyStyle();
        }
        private void DgvPartyStyle()
        {
            // Columns exist only after binding, so this guard skips styling for an unbound grid.
            // The column names are the aliases and raw names from the SetDgvParty query, so
            // renaming one there breaks the lookups here. Of the queried columns, only Name, Town,
            // email and discntper stay visible.
            if (DgvParty.Columns.Count > 0)
            {
                DgvParty.Columns["clbal"].Visible = false;
                // clbal is hidden but right-aligned, so showing it later displays the balances
                // aligned right.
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
        /// <summary>
        /// Copies the double-clicked product into the current DGV_Purchase row and records the row
        /// for btnUpdatePrd_Click. A header double-click gives RowIndex -1 and throws at the first
        /// row lookup. The empty catch means any missing column or null cell stops the copy
        /// partway, leaving the purchase row partly filled.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                GlobalClass.SetRowIndex = row;
                txt_prdName.Text = DGV_Prd.Rows[row].Cells["Product"].Value.ToString();
                // Copying happens only when DGV_Prd's current row is selected; otherwise focus
                // moves to the note and the tax grid panel replaces the detail views.
                if (DGV_Prd.CurrentRow.Selected == true)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[row].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[row].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[row].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[row].Cells["PrdCode"].Value.ToString();
                    // Each picked product starts at 1 in ColumnNB.
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                    // An empty rate cell is stored as the number 0, while other rates are copied
                    // as text, so these columns can hold both ints and strings.
                    if (DGV_Prd.Rows[row].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[row].Cells["Pur Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[row].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[row].Cells["M R P"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[row].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[row].Cells["Sale Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[row].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[row].Cells["Stock Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[row].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[row].Cells["Transfer Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[row].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[row].Cells["Rate1"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[row].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[row].Cells["Rate2"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[row].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[row].Cells["Rate3"].Value.ToString();
                    }

                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[row].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[row].Cells["taxdesc"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[row].Cells["psysid"].Value.ToString();

                    // PurStypeRow runs after the tax, pack and discount cells are filled and
                    // before the rate-basis cells further down are written.
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[row].Cells["Sale Discount"].Value.ToString();
                    PurStypeRow();

                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // Sets focus to ColumnType on the last grid row when that column is visible,
                    // and otherwise to ColumnPRate. CIndex keeps the index of the chosen column.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }

                    // CurrentCell has just moved to the last row, so these CurrentRow writes land
                    // on that row, which is the same row only when the edited row was already
                    // last.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[row].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[row].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[row].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[row].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[row].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[row].Cells["Rt3RtOn"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[row].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[row].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[row].Cells["TrnRt"].Value.ToString();


                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[row].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[row].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[row].Cells["Rt3Rt"].Value.ToString();

                    DGV_Purchase.Focus();
                }
                else
                {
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
        /// Closes the find panel, restores the top and grid panels, hides panelPur2Sale and
        /// refreshes the buttons through VisibleBtn.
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
        /// Re-filters the invoice list on every keystroke with a new view over dtInvFill, so a sort
        /// made on the previous view is not kept.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtInvFill);
            // Single quotes are doubled so the typed text stays inside the RowFilter string
            // literal; typing O'Ne becomes O''Ne.
            string find = txtFind.Text.Trim().Replace("'", "''");
            // Each field is matched by prefix through the trailing %. Empty text gives a bare %
            // and shows every row whose fields are not null.
            dv.RowFilter = "[Bill Date] like '" + find + "%' or [System No] like '" + find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            DGV_Invoice.DataSource = dv;
            BtnVisible();
        }
    }
}
