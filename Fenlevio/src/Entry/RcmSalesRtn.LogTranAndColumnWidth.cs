/*
 * Records an audit remark for the bill on screen and lays out the entry grids from stored column
 * settings. LogReportTran compares the item rows in dtPurchase with the rows in dtLPurchase. It
 * appends a caret-separated description of each difference to a single dtLog row matched on this
 * machine's MAC address, and empties dtLog when nothing was written. SetClmWidth and
 * SetClmWidthBatch read per-branch rows from the config table and apply visibility, size and
 * header text to DGV_Purchase and DgvBatch, listing the toggleable columns in checked lists; both
 * methods replace the shared configDtGlobal. ClearStockInfo resets the stock entry panel to its
 * defaults, and the Shown handler puts the cursor in the party name box.
 */
namespace Fenlevio.Entry
{
    #region NameSpaces

    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Data;
    using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
    #endregion
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Only reads dtPurchase and dtLPurchase and only writes dtLog; nothing here saves dtLog to
        /// the database.
        /// </summary>
        public void LogReportTran()
        {

            // The date is built from unpadded numbers in day/month/year order, so the fifth day of
            // the third month is written as 5/3 followed by the year.
            string logDate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string MAC = GlobalClass.GetMACAddress();
            if (dtLog.Rows.Count >= 0)
            {
                // Every remark is written into logDatar[0], so a dtLog row with this MAC must
                // exist before the comparisons run; when dtLog is empty, the block below creates
                // one.
                DataRow[] logDatar = dtLog.Select("machid = '" + MAC + "'");
                // drPs and dtLPs are paired by position further down, so both selections must list
                // the same items in the same order.
                DataRow[] drPs = dtPurchase.Select("M = 'MBIU'");
                DataRow[] dtLPs = dtLPurchase.Select("M = 'MBIU'");
                // Rows marked MBI that have a real Usrid are candidates for "Item Added". The
                // check at the foreach keeps only those without a sys value.
                DataRow[] normalIns = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");
                if (dtLog.Rows.Count == 0)
                {
                    DataRow drL = null;
                    drL = dtLog.NewRow();
                    drL["brnid"] = GlobalClass.GlobalBrID.ToString();
                    drL["usrid"] = GlobalClass.GlobalUserID.ToString();
                    drL["machid"] = MAC;
                    drL["vctype"] = 1.ToString();
                    drL["frmName"] = this.Text;
                    // LogRmk starts empty so the concatenations below build on it and the final
                    // empty-remark check can detect a bill with no changes.
                    drL["LogRmk"] = "";
                    drL["SysNo"] = txtBillNo.Text.Trim();
                    drL["LogDt"] = logDate;
                    dtLog.Rows.Add(drL);
                    // Re-selects so that logDatar[0] points at the row just added instead of the
                    // empty result taken before it existed.
                    logDatar = dtLog.Select("machid = '" + MAC + "'");
                }
                foreach (DataRow indRowIns in normalIns)
                {
                    // An empty or zero sys is treated as a line that has no earlier counterpart,
                    // so it is logged as an addition.
                    if (indRowIns["sys"].ToString() == "" || indRowIns["sys"].ToString() == "0")
                    {
                        logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Item Added. Item Name :" + indRowIns["brnid"] + ",Qnty :" + indRowIns["invform"] + ",Amount :" + indRowIns["invamt"] + " ^ ";
                    }
                }
                // i walks through dtLPs in step with the qualifying drPs rows. u flags whether the
                // current row produced a change that needs its serial recorded.
                int i = 0;
                int u = 0;
                if (dtLPurchase.Rows.Count > 0)
                {
                    foreach (DataRow indrPs in drPs)
                    {
                        // Only rows with a sys value take part, and i advances only for them. If
                        // two such rows appear, they are compared with dtLPs[0] and dtLPs[1], so
                        // dtLPs needs at least that many rows.
                        if (indrPs["sys"].ToString() != "" && indrPs["sys"].ToString() != "0")
                        {
                            u = 0;
                            // Fields are compared as text, so a stored 5 and 5.00 count as
                            // different and are logged as a change.
                            if (dtLPs[i]["invform"].ToString() != indrPs["invform"].ToString())
                            {
                                // A new quantity of zero is logged as a deletion with the old
                                // name, quantity and amount. Otherwise it is logged as a quantity
                                // change only when vctype is unchanged, because a differing vctype
                                // is reported by the check that follows.
                                if (indrPs["invform"].ToString() == 0.ToString())
                                {

                                    logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Item Deleted. " + dtLPs[i]["brnid"] + ",Qnty :" + dtLPs[i]["invform"] + ",Amount :" + dtLPs[i]["invamt"] + " ^ ";
                                    u = 1;
                                }
                                else
                                {
                                    if (dtLPs[i]["vctype"].ToString() == indrPs["vctype"].ToString() && dtLPs[i]["invform"].ToString() != indrPs["invform"].ToString())
                                    {

                                        logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Qnty changed. of:" + dtLPs[i]["brnid"] + ", From Qnty :" + dtLPs[i]["invform"] + ",Amount :" + dtLPs[i]["invamt"] + ", To Qnty :" + indrPs["invform"] + ",Amount :" + indrPs["invamt"] + " ^ ";
                                        u = 1;
                                    }
                                }
                            }
                            // When vctype differs and Usrid is the same, only "Batch changed" is
                            // appended and u stays unset. A differing Usrid is reported as a
                            // product change with both old and new values.
                            if (dtLPs[i]["vctype"].ToString() != indrPs["vctype"].ToString())
                            {
                                if (dtLPs[i]["Usrid"].ToString() == indrPs["Usrid"].ToString())
                                {
                                    logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "Batch changed.  ^ ";
                                }
                                else
                                {
                                    logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Product changed.From :" + dtLPs[i]["brnid"] + ",Qnty :" + dtLPs[i]["invform"] + ",Amount :" + dtLPs[i]["invamt"] + " To :" + indrPs["brnid"] + ",Qnty :" + indrPs["invform"] + ",Amount :" + indrPs["invamt"] + " ^ ";
                                    u = 1;
                                }
                            }
                            // Each check below compares one column between the paired rows and
                            // appends a From/To entry ending in " ^ " for that field.
                            if (dtLPs[i]["expmnth"].ToString() != indrPs["expmnth"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Expiry changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["expmnth"] + " To :" + indrPs["brnid"] + "," + indrPs["expmnth"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["name"].ToString() != indrPs["name"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Purchase Rate changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["name"] + " To :" + indrPs["brnid"] + "," + indrPs["name"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["fn_sysid"].ToString() != indrPs["fn_sysid"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Sale Rate changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["fn_sysid"] + " To :" + indrPs["brnid"] + "," + indrPs["fn_sysid"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["town"].ToString() != indrPs["town"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "MRP changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["town"] + " To :" + indrPs["brnid"] + "," + indrPs["town"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["invdt"].ToString() != indrPs["invdt"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Rate1 changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["invdt"] + " To :" + indrPs["brnid"] + "," + indrPs["invdt"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["pydis"].ToString() != indrPs["pydis"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Rate2 changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["pydis"] + " To :" + indrPs["brnid"] + "," + indrPs["pydis"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["Rate3"].ToString() != indrPs["Rate3"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Rate3 changed. of :" + dtLPs[i]["brnid"] + ", From :" + dtLPs[i]["Rate3"] + " To :" + indrPs["brnid"] + "," + indrPs["Rate3"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["mobile"].ToString() != indrPs["mobile"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + " of:" + dtLPs[i]["brnid"] + ", Discount changed.From :" + dtLPs[i]["mobile"] + " To :" + indrPs["brnid"] + "," + indrPs["mobile"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["licno"].ToString() != indrPs["licno"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + " of:" + dtLPs[i]["brnid"] + ", Discount Amount changed.From :" + dtLPs[i]["licno"] + " To :" + indrPs["brnid"] + "," + indrPs["licno"] + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["Spldisamt"].ToString() != indrPs["Spldisamt"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + " of:" + dtLPs[i]["brnid"] + ", Special Discount Amount changed.From :" + dtLPs[i]["Spldisamt"] + " To :" + indrPs["brnid"] + "," + indrPs["Spldisamt"] + " ^ ";
                                u = 1;
                            }
                            // A TxOnRt difference marks the row as changed but adds no remark
                            // text.
                            if (dtLPs[i]["TxOnRt"].ToString() != indrPs["TxOnRt"].ToString())
                            {
                                u = 1;
                            }
                            if (dtLPs[i]["cacr"].ToString() != indrPs["cacr"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + " of:" + dtLPs[i]["brnid"] + ", Free changed.From :" + dtLPs[i]["cacr"] + " To :" + indrPs["brnid"] + "," + indrPs["cacr"] + " ^ ";
                                u = 1;
                            }
                            // Converts crid to a label: a value of 8 becomes "Purchase", and any
                            // other value leaves the label empty. The old label goes after "From"
                            // and the new item name and label after "To".
                            if (dtLPs[i]["crid"].ToString() != indrPs["crid"].ToString())
                            {
                                string crName = "";
                                string droName = "";
                                if(dtLPs[i]["crid"].ToString() == 8.ToString())
                                {
                                    crName = "Purchase";
                                }
                                else if (dtLPs[i]["crid"].ToString() == 8.ToString())
                                {
                                    crName = "Saleable Returns";
                                }
                                if (indrPs["crid"].ToString() == 8.ToString())
                                {
                                    droName = "Purchase";
                                }
                                else if (indrPs["crid"].ToString() == 8.ToString())
                                {
                                    droName = "Saleable Returns";
                                }
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Stype Changed.From :" + crName + " To :" + indrPs["brnid"] + "," + droName + " ^ ";
                                u = 1;
                            }
                            if (dtLPs[i]["taxdesc"].ToString() != indrPs["taxdesc"].ToString())
                            {
                                logDatar[0]["LogRmk"] = logDatar[0]["LogRmk"] + "" + "Tax changed.From :" + dtLPs[i]["taxdesc"] + " To :" + indrPs["brnid"] + "," + indrPs["taxdesc"] + " ^ ";
                                u = 1;
                            }
                            // Slnos gathers the dramt of each changed row as a quoted,
                            // comma-terminated entry. For example, rows with dramt 12 and 15 give
                            // '12','15', with a trailing comma.
                            if (u == 1)
                            {
                                logDatar[0]["Slnos"] = logDatar[0]["Slnos"] + "" + "'" + indrPs["dramt"].ToString() + "',";
                            }
                            // The counter moves on only for rows that passed the sys check, which
                            // keeps the pairing with dtLPs positional.
                            i = i + 1;
                        }
                    }
                }
                // With no remark text the whole of dtLog is cleared, including rows for other
                // machines, so an unchanged bill leaves nothing to log.
                if (logDatar[0]["LogRmk"].ToString() == "")
                {
                    dtLog.Rows.Clear();
                }
            }
        }


        /// <summary>
        /// Rebuilds the purchase grid layout and its column checklist from the config rows for the
        /// current branch.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // The query filters on vctype '9' and the branch parameter, ordered by clmord, so the
            // checklist follows clmord order. A ColName with no matching grid column throws,
            // because nothing here catches errors.
            SqlDataAdapter sda = new SqlDataAdapter("select Vctype,ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='9' order by clmord", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sda.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Only an active value of exactly 1 shows the column; any other value hides it.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
                // Columns with clmlck other than 0 keep the visibility set above but are left out
                // of the checklist, so they cannot be toggled there. An unlocked row is added
                // checked when active is 1 and unchecked when active is 0.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
               
                // clmSize is used as a pixel Width here, whereas the batch grid below uses it as a
                // FillWeight.
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
            }
        }
        /// <summary>
        /// Lays out the batch grid from the vctype '0' config rows and seeds a default set when
        /// there are none.
        /// </summary>
        private void SetClmWidthBatch()
        {
            chkltBatch.Items.Clear();
            // The config rows are read from GlobalDataTable.Config after FetchConfig, not queried
            // directly as in SetClmWidth.
            GlobalClass.FetchConfig();
            DataRow[] DrCollection = GlobalDataTable.Config.Select("vctype = '0'");
            if (DrCollection.Length == 0)
            {
                configDtGlobal = new DataTable();
                // Inserts twelve default batch columns for the branch. Only BatchNo, MRP and Clstk
                // (shown as Stock) start active, and all are locked with clmord 1 to 12.
                SqlDataAdapter sda = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@BrnId,22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@BrnId,22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@BrnId,22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@BrnId,22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@BrnId,22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@BrnId,22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@BrnId,22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@BrnId,22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@BrnId,22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@BrnId,22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@BrnId,22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@BrnId,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                // Fill is used here only to execute the INSERT batch. configDtGlobal is replaced
                // with a new table, so the table filled by SetClmWidth is no longer held there.
                sda.Fill(configDtGlobal);
                // Fetches and selects again so the freshly inserted rows drive the loop below.
                GlobalClass.FetchConfig();
                DrCollection = GlobalDataTable.Config.Select("vctype = '0'");
            }
            foreach (DataRow dr in DrCollection)
            {
                // Each row is applied separately and any failure, such as a ColName missing from
                // DgvBatch, is dropped silently so the remaining rows are still applied.
                try
                {
                    if (dr["active"].ToString() == 1.ToString())
                    {
                        DgvBatch.Columns[dr["ColName"].ToString()].Visible = true;
                    }
                    else
                    {
                        DgvBatch.Columns[dr["ColName"].ToString()].Visible = false;
                    }
                    // Unlike the purchase grid, clmlck is not checked here, so every row whose
                    // active is 0 or 1 appears in chkltBatch, locked or not.
                    if (dr["active"].ToString() == 1.ToString())
                    {
                        chkltBatch.Items.Add(dr["DisName"].ToString(), true);
                    }
                    else if (dr["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(dr["DisName"].ToString(), false);
                    }
                    // When clmSize is numeric, Convert.ToInt32 rounds it to the nearest whole
                    // weight, so a seeded 22.28007 becomes 22; equal weights share the grid width
                    // equally.
                    DgvBatch.Columns[dr["ColName"].ToString()].FillWeight = Convert.ToInt32(dr["clmSize"]);
                    DgvBatch.Columns[dr["ColName"].ToString()].HeaderText = dr["DisName"].ToString();

                }
                catch { }
            }
        }
        /// <summary>
        /// Resets the stock entry controls to their defaults, then returns focus to the product
        /// field and sets flgPrd to 1.
        /// </summary>
        public void ClearStockInfo()
        {
            txt_prdName.Text = "";
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            txtMrp.Value = 0.00;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            // Index 2 requires each of these rate combos to hold at least three items, otherwise
            // SelectedIndex throws.
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            cmbMRt.SelectedIndex = 0;
            txtSlrt.Value = 0.00;
            txtStkrt.Value = 0.00;
            txtTrnRt.Value = 0.00;
            txtR1Rt.Value = 0.00;
            txtR2Rt.Value = 0.00;
            numMrp.Value = 0.00;
            numOpStk.Value = 0.00;
            numPRate.Value = 0.00;
            numSaleRate.Value = 0.00;
            numStkRate.Value = 0.00;
            numTrRate.Value = 0.00;
            numRate1.Value = 0.00;
            numRate2.Value = 0.00;
            numTrRate.Value = 0.00;
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            // Focus is placed on txtPrd so typing can resume there after the reset.
            txtPrd.Focus();
            flgPrd = 1;
        }
        /// <summary>
        /// Puts the cursor in the party name box once the form is displayed.
        /// </summary>
        void PurchaseReturn_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }
    }
} 
