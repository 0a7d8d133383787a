/*
 * Loads a saved purchase into the purchase entry form, lays out the purchase grid from the
 * branch's stored column settings, and resets and saves the new-product panel. disp_BackUpPur
 * walks the supplied rows: it copies bill-level fields into the header controls and adds one grid
 * line per row that has a branch id, looking up product and tax details through CreateParamAdapter
 * on the shared SQLite connection con. SetClmWidth reads config rows and applies visibility, width
 * and header text to grid columns, and fills the column checklist. ClearStockInfo resets the stock
 * panel to default rate modes. SaveDataStock checks that panel, derives rates from percentages,
 * hands them to CreateUpdatePrd, and then returns the user to the product picker, filtered by the
 * new name.
 */
#pragma warning disable CS0108
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Finisar.SQLite;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;

// ReSharper disable once CheckNamespace
namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// The header controls are overwritten on every pass, so the last row's header values stay
        /// on screen. Grid lines are counted by irow, not i, so skipped rows leave no gaps: input
        /// rows with brnid "", "3", "3" fill grid rows 0 and 1.
        /// </summary>
        public void disp_BackUpPur(DataTable dtP)
        {
            int irow = 0;
            // Old lines are cleared first, so the grid shows only this load's rows.
            DGV_Purchase.Rows.Clear();
            // Keeps the last row's discper. It is applied to txtDiscp after the loop, and only
            // when it is non-empty.
            var taxamt = "";
            SQLiteDataAdapter sda = new SQLiteDataAdapter();
            DataTable dt = new DataTable();
            for (var i = 0; i < dtP.Rows.Count; i++)
            {
                txtLrDt.Text = dtP.Rows[i]["LrDt"].ToString();
                var vtype = Convert.ToInt32(dtP.Rows[i]["fnsysid"].ToString());
                taxamt = dtP.Rows[i]["discper"].ToString();
                txtBillNo.Text = dtP.Rows[i]["invno"].ToString();
                txtBillDt.Text = dtP.Rows[i]["invdt"].ToString();
                txtReceDt.Text = dtP.Rows[i]["rcvdt"].ToString();
                // invform and cacr are stored 1-based. Subtracting 1 gives the combo index, so
                // invform 2 selects the second item. A stored 0 gives -1, which clears the
                // selection. A value past the item count throws ArgumentOutOfRangeException.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtP.Rows[i]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtP.Rows[i]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtP.Rows[i]["invamt"].ToString());
                txtPartyName.Text = dtP.Rows[i]["name"].ToString();
                txtNote.Text = dtP.Rows[i]["crnote"].ToString();
                // The two address lines are joined with "/". For example, addr1 "Main Rd" with an
                // empty addr2 shows "Main Rd/".
                txtAddress.Text = dtP.Rows[i]["addr1"].ToString() + "/" + dtP.Rows[i]["addr2"].ToString();
                txtTownCity.Text = dtP.Rows[i]["town"].ToString() + "/";
                // tin and licno are joined with "//" in one box.
                txtTinPanLi.Text = dtP.Rows[i]["tin"] + "//" + dtP.Rows[i]["licno"];

                // crid is read from the first row, not row i, and matched against fn_sysid in
                // GlobalDataTable.FnameAll. On a match the name and GCrNoteId are set. With no
                // match only the text is cleared and GCrNoteId keeps its earlier value.
                var rowcrid = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtP.Rows[0]["crid"] + "'");
                if (rowcrid.Length > 0)
                {
                    txtCrNote.Text = rowcrid[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtP.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }

                // Same lookup for drid. When drid is unmatched, GDrNoteId also keeps its earlier
                // value.
                var rowdrid = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtP.Rows[0]["drid"] + "'");
                if (rowdrid.Length > 0)
                {
                    txtDrNote.Text = rowdrid[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtP.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text = "";
                }
                txtCrAmt.Value = Convert.ToDouble(dtP.Rows[i]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtP.Rows[i]["dramt"].ToString());
                lblPurSys.Text = dtP.Rows[i]["sys"].ToString();
                // sysnoGlobal ends up holding the sysno of the last row read.
                sysnoGlobal = Convert.ToInt32(dtP.Rows[i]["sysno"].ToString());
                flg = 0;

                // A DBNull brnid turns into "" through ToString. Such rows only feed the header
                // fields and add no grid line.
                if (dtP.Rows[i]["brnid"].ToString() != "")
                {
                    // Rows are appended in order after the Clear, so the new row's index equals
                    // irow.
                    DGV_Purchase.Rows.Add(1);
                    index = irow;

                    DGV_Purchase.Rows[irow].Cells["ColumnHsncode"].Value = dtP.Rows[i]["Hsncode"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnStkgrpid"].Value = dtP.Rows[i]["Stkgrpid"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnSysprd"].Value = dtP.Rows[i]["sysprd"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnSlNo"].Value = dtP.Rows[i]["slno"].ToString();
                    // Product name and pack are found by sysprd through a bound parameter. If
                    // there is no stockinfo row, both cells stay empty.
                    sda = CreateParamAdapter("select prdname,prdpack from stockinfo where sysprd=@sysprd", "@sysprd",
                        dtP.Rows[i]["sysprd"].ToString());
                    dt = new DataTable();
                    sda.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        DGV_Purchase.Rows[irow].Cells["ColumnPrdName"].Value = dt.Rows[0]["prdname"].ToString();
                        DGV_Purchase.Rows[irow].Cells["ColPrdPack"].Value = dt.Rows[0]["prdpack"].ToString();
                    }
                    DGV_Purchase.Rows[irow].Cells["ColumnPrdCode"].Value = dtP.Rows[i]["prdbarcd"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtP.Rows[i]["batchno"]
                        .ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnPRate"].Value =
                        Convert.ToDouble(dtP.Rows[i]["prate"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnMRP"].Value = Convert.ToDouble(dtP.Rows[i]["mrp"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnReRate"].Value =
                        Convert.ToDouble(dtP.Rows[i]["retrate"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnStkRate"].Value =
                        Convert.ToDouble(dtP.Rows[i]["stkrate"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnTaxid"].Value = dtP.Rows[i]["taxid"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnQnty"].Value = Convert.ToDouble(dtP.Rows[i]["qty"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnFree"].Value =
                        Convert.ToDouble(dtP.Rows[i]["free"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnDiscp"].Value =
                        Convert.ToDouble(dtP.Rows[i]["disper"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnDiscAmt"].Value =
                        Convert.ToDouble(dtP.Rows[i]["disamnt"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnTotal"].Value =
                        Convert.ToDouble(dtP.Rows[i]["invamt"].ToString());
                    DGV_Purchase.Rows[irow].Cells["ColumnBatchId"].Value = dtP.Rows[i]["Batchid"].ToString();

                    // The tax description comes from joining stkgroup to taxmast on ptaxid, for
                    // this row's stock group. If nothing matches, ColumnTaxType stays empty.
                    sda = CreateParamAdapter("select taxdesc from taxmast,stkgroup where taxmast.taxid = stkgroup.ptaxid " +
                        " and stkgroup.stkgrpid=@stkgrpid", "@stkgrpid", dtP.Rows[i]["Stkgrpid"].ToString());
                    dt = new DataTable();
                    sda.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        DGV_Purchase.Rows[irow].Cells["ColumnTaxType"].Value = dt.Rows[0]["taxdesc"].ToString();
                    }

                    DGV_Purchase.Rows[irow].Cells["ColumnSysno"].Value = dtP.Rows[i]["sysno"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnId"].Value = dtP.Rows[i]["sysrec"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColPSys"].Value = dtP.Rows[i]["cramt"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColumnTaxAmt"].Value = dtP.Rows[i]["drid"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColSType"].Value = dtP.Rows[i]["stype"].ToString();
                    DGV_Purchase.Rows[irow].Cells["ColUnit"].Value = dtP.Rows[i]["UnitId"].ToString();
                    // This compares strings, so only an exact "4" turns the line yellow. Every
                    // other line is set back to white.
                    if (dtP.Rows[i]["stype"].ToString() == 4.ToString())
                        DGV_Purchase.Rows[irow].DefaultCellStyle.BackColor = Color.Yellow;
                    else
                        DGV_Purchase.Rows[irow].DefaultCellStyle.BackColor = Color.White;
                    DGV_Purchase.Rows[irow].Cells["ColumnSize"].Value = dtP.Rows[i]["sizes"].ToString(); //farma
                    DGV_Purchase.Rows[irow].Cells["ColumnMark"].Value = dtP.Rows[i]["mark"].ToString(); //farma
                    DGV_Purchase.Rows[irow].Cells["ColumnRate1"].Value =
                        Convert.ToDouble(dtP.Rows[i]["rate1"].ToString()); //farma
                    DGV_Purchase.Rows[irow].Cells["ColumnRate2"].Value =
                        Convert.ToDouble(dtP.Rows[i]["rate2"].ToString()); //farma
                    DGV_Purchase.Rows[irow].Cells["ColumnRate3"].Value =
                        Convert.ToDouble(dtP.Rows[i]["rate3"].ToString()); //farma
                    irow++;
                }
            }

            // Once loading is done, users can no longer add new rows, but they can still edit the
            // cells.
            DGV_Purchase.AllowUserToAddRows = false;
            DGV_Purchase.ReadOnly = false;
            // The discount percent is only set when the input had rows and the last row's discper
            // was non-empty. Otherwise txtDiscp keeps its previous value.
            if (dtP.Rows.Count > 0)
            {
                if (taxamt != "")
                {
                    txtDiscp.Value = Convert.ToDouble(taxamt);
                }
            }
        }
        
        /// <summary>
        /// Builds a SQLiteCommand on con with a single named parameter, created through the
        /// IDbCommand interface, and wraps it in an adapter. The value is bound rather than joined
        /// into the SQL text. Callers then call Fill into a fresh DataTable.
        /// </summary>
        private SQLiteDataAdapter CreateParamAdapter(string sql, string paramName, object paramValue)
        {
            var cmd = new SQLiteCommand(sql, con);
            IDbDataParameter param = ((IDbCommand)cmd).CreateParameter();
            param.ParameterName = paramName;
            param.Value = paramValue;
            ((IDbCommand)cmd).Parameters.Add(param);
            return new SQLiteDataAdapter(cmd);
        }

        /// <summary>
        /// Replaces configDtGlobal with this branch's config rows for vctype '5', sorted by clmord.
        /// Each row is then applied to the grid column named by ColName. If ColName matches no grid
        /// column, the name indexer returns null and the property access throws.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            // The checklist is emptied first, so repeated calls do not stack duplicate entries.
            chklPrdLis.Items.Clear();
            var sda = new SQLiteDataAdapter(
                "select Vctype, ColName,DisName,active," +
                "clmSize,clmord,clmlck from config where BrnId=" + GlobalClass
                    .GlobalBrID + " and vctype='5' order by clmord", con);
            sda.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count;i++)
            {
                // active is compared as the string "1". Any other value, including "" or "2",
                // hides the column.
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = true;
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = false;
                }
                
                // Only unlocked columns reach the checklist, checked by their active flag. Active
                // 1 with clmlck 0 is added checked. Active 0 with clmlck 0 is added unchecked.
                // Locked rows, or any other active value, are left out.
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(),true);
                }
                else if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 0.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                { 
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), false);
                }
                // clmSize becomes FillWeight, a relative share of the width in fill mode: weights
                // 100 and 50 split the space 2:1. A weight of zero or less throws.
                DGV_Purchase.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight
                    = Convert.ToInt32(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")]);
                DGV_Purchase.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()]
                    .HeaderText = configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString();
            }
            // This runs after the config loop, so the AllowExpiry project setting decides the
            // visibility of ColumnExDt and ColumnSize, whatever config said. When the setting is
            // active, the expiry column shows and the size column hides; otherwise the reverse.
            if (new DataView(GlobalDataTable.PrjSetDt) { RowFilter = "sname ='AllowExpiry' and " + "active='1'" }.Count > 0)
            {
                DGV_Purchase.Columns["ColumnExDt"].Visible = true; //farma
                DGV_Purchase.Columns["ColumnSize"].Visible = false; //farma
            }
            else
            {
                DGV_Purchase.Columns["ColumnExDt"].Visible = false; //farma
                DGV_Purchase.Columns["ColumnSize"].Visible = true; //farma
            }
        }
        
        /// <summary>
        /// Resets the stock panel to its defaults and puts focus on the product name. The selected
        /// indexes follow SaveDataStock's modes: 0 marks up the purchase rate, 1 discounts from
        /// MRP, 2 discounts from the sale rate. By default the sale rate builds on the purchase
        /// rate and the other rates build on the sale rate.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            txtMrp.Value = 0;

            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;

            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            // Index 2 requires each of these combos to hold at least three items, or setting it
            // throws ArgumentOutOfRangeException.
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            cmbMRt.SelectedIndex = 0;

            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;

            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            exPanFormula.Expanded = false;

            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            // flgPrd is set to 1 once the panel is reset.
            flgPrd = 1;
        }
        
        /// <summary>
        /// Runs when the form is first shown, so typing starts in the party name.
        /// </summary>
        private void PurchaseAdvExpert_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }
        
        /// <summary>
        /// Checks name, manufacturer and group in that order. The first one that fails shows a
        /// message, focuses its control and returns before anything is saved. After a successful
        /// save the stock panel closes and the product picker opens, filtered to names starting
        /// with the one just entered.
        /// </summary>
        private void SaveDataStock()
        {
            var prdName    = txtPrd.Text.ToString();
            // The name is not trimmed before this test, so a name made only of spaces passes.
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            var prdHsn = txtHsncode.Text.ToString().Trim();
            var prdPack    = txtPack.Text.ToString().Trim();
            var prdRemark  = txtRemark.Text.ToString().Trim();
            var prdUBrcode = txtUBarcode.Text.ToString().Trim();
            // mfgid is a form field. A value of 0 means no manufacturer was chosen.
            var prdMfgId   = mfgid;
            if (prdMfgId == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }

            var prdGrpId = 0;
            // With empty combo text prdGrpId stays 0. A null SelectedValue also converts to 0.
            // Either way the check below rejects it.
            if (CmbGrpName.Text != "")
            {
                prdGrpId   = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (prdGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal prdBox = 0;
            if (txtBox.Text != "")
            {
                // Non-numeric text in the box or unit field throws FormatException here.
                prdBox       = Convert.ToDecimal(txtBox.Text.Trim());
            }
            var prdRackNo    = txtSRack.Text.Trim();
            var prdUnitId = 0;
            if (txtUnit.Text != "")
            {
                prdUnitId    = Convert.ToInt32(txtUnit.Text.Trim());
            }

            // Checkbox states are turned into 0/1 flags for storage.
            var prdAllowDisc = 0;
            if (chkTaxBDisc.Checked) prdAllowDisc = 1;

            var prdAllowStock = 0;
            if (chkAlwDisc.Checked) prdAllowStock = 1;

            var prdKeepStock = 0;
            if (chkKeepStk.Checked) prdKeepStock = 1;

            var prdBrnId = GlobalClass.GlobalBrID;

            var prdPrate     = Convert.ToDouble(numPRate.Value);
            var prdStkRate   = Convert.ToDouble(numStkRate.Value);
            var prdTrRate    = Convert.ToDouble(numTrRate.Value);
            var prdMrp       = Convert.ToDouble(numMrp.Value);
            var prdSaleRate  = Convert.ToDouble(numSaleRate.Value);
            var prdFarRate1  = numRate1.Value;
            var prdFarRate2  = numRate2.Value;
            var prdOpStock   = Convert.ToDouble(numOpStk.Value);
            double prdFarRate3 = 0;
            double prdFarRate4 = 0;

            var prdSaleMRt = 0;
            // Each rate mode is stored 1-based, as index + 1: purchase markup 1, MRP discount 2,
            // sale-rate discount 3.
            prdSaleMRt = cmbSRt.SelectedIndex + 1;
            var prdStkMRt = 0;
            prdStkMRt = cmbStkRt.SelectedIndex + 1;
            var prdTrMRt = 0;
            prdTrMRt = cmbTrRt.SelectedIndex + 1;
            var prdR1MRt = 0;
            prdR1MRt = cmbR1Rt.SelectedIndex + 1;
            var prdR2MRt = 0;
            prdR2MRt = cmbR2Rt.SelectedIndex + 1;

            var prdSalePer   = txtSlrt.Value;
            var prdStkPer    = txtStkrt.Value;
            var prdTrPer     = txtTrnRt.Value;
            var prdR1Per     = txtR1Rt.Value;
            var prdR2Per     = txtR2Rt.Value;

            // Three passes run in this order: purchase-rate markup, then sale-rate discount, then
            // MRP discount. Each only runs when its base is positive and the percent is non-zero.
            // Example: prate 100 with sale mode 0 at 20% gives a sale rate of 120. Stock mode 2 at
            // 10% then gives 120 - 12 = 108.
            if (prdPrate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && prdSalePer != 0)
                {
                    prdSaleRate  = Convert.ToDouble(prdPrate + (prdPrate * (prdSalePer / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0 && prdStkPer != 0)
                {
                    prdStkRate   = Convert.ToDouble(prdPrate + (prdPrate * (prdStkPer / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0 && prdTrPer != 0)
                {
                    prdTrRate    = Convert.ToDouble(prdPrate + (prdPrate * (prdTrPer / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0 && prdR1Per != 0)
                {
                    prdFarRate3  = Convert.ToDouble(prdPrate + (prdPrate * (prdR1Per / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 0 && prdR2Per != 0)
                {
                    prdFarRate4  = Convert.ToDouble(prdPrate + (prdPrate * (prdR2Per / 100)));
                }
            }

            // This pass uses whatever prdSaleRate holds at this point, either the typed value or
            // the markup result from above. In sale mode 2 the sale rate is cut by its own
            // percent: 120 at 10% gives 108.
            if (prdSaleRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && prdSalePer != 0)
                {
                    prdSaleRate  = Convert.ToDouble(prdSaleRate - (prdSaleRate * (prdSalePer / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && prdStkPer != 0)
                {
                    prdStkRate   = Convert.ToDouble(prdSaleRate - (prdSaleRate * (prdStkPer / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && prdTrPer != 0)
                {
                    prdTrRate    = Convert.ToDouble(prdSaleRate - (prdSaleRate * (prdTrPer / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && prdR1Per != 0)
                {
                    prdFarRate3  = Convert.ToDouble(prdSaleRate - (prdSaleRate * (prdR1Per / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && prdR2Per != 0)
                {
                    prdFarRate4  = Convert.ToDouble(prdSaleRate - (prdSaleRate * (prdR2Per / 100)));
                }
            }

            // The MRP pass runs last. A sale rate derived from MRP here is set after the sale-rate
            // pass has already run. Example: MRP 200 in sale mode 1 at 10% gives 180, but a stock
            // rate in mode 2 was already based on the earlier sale rate.
            if (prdMrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && prdSalePer != 0)
                {
                    prdSaleRate  = Convert.ToDouble(prdMrp - (prdMrp * (prdSalePer / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1 && prdStkPer != 0)
                {
                    prdStkRate   = Convert.ToDouble(prdMrp - (prdMrp * (prdStkPer / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1 && prdTrPer != 0)
                {
                    prdTrRate    = Convert.ToDouble(prdMrp - (prdMrp * (prdTrPer / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1 && prdR1Per != 0)
                {
                    prdFarRate3  = Convert.ToDouble(prdMrp - (prdMrp * (prdR1Per / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1 && prdR2Per != 0)
                {
                    prdFarRate4  = Convert.ToDouble(prdMrp - (prdMrp * (prdR2Per / 100)));
                }
            }

            // Every value is passed as its string form, with numbers formatted by ToString in the
            // current culture.
            CreateUpdatePrd(prdHsn, prdName, prdPack, prdRemark, prdUBrcode, prdMfgId.ToString(),
                prdGrpId.ToString(), prdBox.ToString(), prdUnitId.ToString(), prdAllowDisc.ToString(),
                prdAllowStock.ToString(), prdKeepStock.ToString(), prdBrnId.ToString(), prdRackNo,
                prdSaleMRt.ToString(), prdStkMRt.ToString(), prdTrMRt.ToString(), prdR1MRt.ToString(),
                prdR2MRt.ToString(), prdSalePer.ToString(), prdStkPer.ToString(), prdTrPer.ToString(),
                prdR1Per.ToString(), prdR2Per.ToString(), prdPrate.ToString(), prdStkRate.ToString(),
                prdTrRate.ToString(), prdMrp.ToString(), prdSaleRate.ToString(), prdOpStock.ToString(),
                prdFarRate1.ToString(), prdFarRate4.ToString(), Rate3G.ToString());
            // The main panels are re-enabled, and the product picker opens over the grid at the
            // grid's height and half its width.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            PanelPrd.Height = DGV_Purchase.Height;

            PanelPrd.Width = GlobalClass.AlowFarma ? DGV_Purchase.Width / 2 : DGV_Purchase.Width / 2;
            txt_prdName.Focus();
            // Puts the grid's current cell back on the product name of row RIndex, which must be a
            // valid row. CIndex is set to match.
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];//farma
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

            // Filters the product list by name prefix. If the filter expression cannot be parsed,
            // the exception is swallowed and the view stays unfiltered.
            var dv = new DataView(GlobalDataTable.ProductPurchase);
            try
            {
                dv.RowFilter = "Product like '" + prdName + "%'";
            }
            catch
            {
            }
            // The sorted view is bound to DGV_Prd and formatted by showPrdTablePur, and the
            // picker's row position is reset to 0.
            dv.Sort = "Product";
            DGV_Prd.DataSource = dv;
            showPrdTablePur(DGV_Prd);
            GlobalClass.SetRowIndex = 0;
        }
    }
}
