/*
 * Records what changed on the current purchase bill and applies stored column settings to the bill
 * grids. LogReportTran finds or creates one row in dtLog for this machine's MAC address. It then
 * appends " ^ "-separated fragments to that row's LogRmk for lines added in dtPurchase and for
 * each field that differs between an edited line and its stored counterpart in dtLPurchase.
 * SetClmWidth and SetClmWidthBatch read config rows into DGV_Purchase, DgvBatch and their
 * checklists, while ClearStockInfo resets the product entry panel to defaults.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Fenlevio.Entry;
using System.Data.SQLite;
using RtnPrice;
using DevComponents.DotNetBar.Controls;
using System.Net.Sockets;
using DevComponents.DotNetBar;
using Fenlevio.Properties;
using System.ServiceProcess;
using Ionic.Zip;


namespace Fenlevio.Entry
{
    partial class DebitNotePur
    {
        #region TRAN LOG
        /// <summary>
        /// Does nothing when dtLog is null, and expects dtPurchase and dtLPurchase to be loaded.
        /// Lines are compared by position, so the cr-th 'MBIU' row in dtPurchase whose sys is set
        /// is checked against drInvLinLDb[cr]. Both selections must list the same lines in the same
        /// order; for example, if the first 'MBIU' row has sys "0", the second row is compared with
        /// drInvLinLDb[0].
        /// </summary>
        public void LogReportTran()
        {

            // Day and month are not zero-padded, so day 5 and month 3 give "5/3/" followed by the
            // year.
            string ss = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            string Mac_Id = GlobalClass.GetMACAddress();
            if (dtLog != null)
            {
                // All remarks go into Dr[0], the single log row for this machine, so repeated
                // calls keep appending to the same LogRmk.
                DataRow[] Dr = dtLog.Select("machid = '" + Mac_Id + "'");

                // 'MBIU' rows are the lines compared field by field; the same filter on
                // dtLPurchase gives the stored values they are compared against.
                DataRow[] drInvLin = dtPurchase.Select("M = 'MBIU'");
                DataRow[] drInvLinLDb = dtLPurchase.Select("M = 'MBIU'");

                // Candidate new lines are 'MBI' rows whose Usrid is neither empty nor "0".
                DataRow[] drInvLinNew = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");

                // A new log row starts with an empty LogRmk, which the emptiness test at the end
                // relies on.
                if (Dr.Length == 0)
                {
                    DataRow drrLog = dtLog.NewRow();

                    drrLog["brnid"] = GlobalClass.GlobalBrID.ToString();
                    drrLog["usrid"] = GlobalClass.GlobalUserID.ToString();
                    drrLog["machid"] = Mac_Id;
                    drrLog["vctype"] = 1.ToString();
                    drrLog["frmName"] = this.Text;
                    drrLog["LogRmk"] = "";
                    drrLog["SysNo"] = txtBillNo.Text.Trim();
                    drrLog["LogDt"] = ss;
                    
                    dtLog.Rows.Add(drrLog);
                    // The select is repeated so that Dr[0] refers to the row just added.
                    Dr = dtLog.Select("machid = '" + Mac_Id + "'");
                }

                foreach (DataRow dr in drInvLinNew)
                {

                    // A line is reported as added only when its sys is empty or "0". Going by the
                    // labels, brnid is logged as the item name, invform as the quantity and invamt
                    // as the amount.
                    if (dr["sys"].ToString() == "" || dr["sys"].ToString() == "0")
                    {
                        Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Item Added. Item Name :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                    }
                }
                // cr advances only for rows that have a sys value, so rows without one do not use
                // up a stored row.
                int cr = 0;
                // DeletedLine marks the current row for the Slnos list and is reset at the start
                // of each compared row.
                int DeletedLine = 0;
                // With no stored rows, only the additions above are logged.
                if (dtLPurchase.Rows.Count > 0)
                {
                    foreach (DataRow dr in drInvLin)
                    {
                        if (dr["sys"].ToString() != "" && dr["sys"].ToString() != "0")
                        {
                            DeletedLine = 0;
                            if (drInvLinLDb[cr]["invform"].ToString() != dr["invform"].ToString())
                            {
                                // The test is an exact text match, so a new quantity whose text is
                                // "0" is logged as a deletion, while text such as "0.00" is not.
                                if (dr["invform"].ToString() == 0.ToString())
                                {
                                    Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Item Deleted. " + drInvLinLDb[cr]["brnid"] + ",Qnty :" + drInvLinLDb[cr]["invform"] + ",Amount :" + drInvLinLDb[cr]["invamt"] + " ^ ";
                                    DeletedLine = 1;

                                }
                                else
                                {
                                    // A nonzero quantity change is logged with the old and new
                                    // quantity and amount, but only when vctype is unchanged; a
                                    // vctype change is handled below.
                                    if (drInvLinLDb[cr]["vctype"].ToString() == dr["vctype"].ToString() && drInvLinLDb[cr]["invform"].ToString() != dr["invform"].ToString())
                                    {
                                        Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Qnty changed. of:" + drInvLinLDb[cr]["brnid"] + ", From Qnty :" + drInvLinLDb[cr]["invform"] + ",Amount :" + drInvLinLDb[cr]["invamt"] + ", To Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                        DeletedLine = 1;
                                        
                                    }
                                }
                            }
                            // When vctype differs, the same Usrid counts as a batch change, which
                            // adds text without marking the row. A different Usrid counts as a
                            // product change and logs both the old and the new line.
                            if (drInvLinLDb[cr]["vctype"].ToString() != dr["vctype"].ToString())
                            {
                                if (drInvLinLDb[cr]["Usrid"].ToString() == dr["Usrid"].ToString())
                                {
                                    Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Batch changed.  ^ ";
                                }
                                else
                                {
                                    Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Product changed." + "From :" + drInvLinLDb[cr]["brnid"] + ",Qnty :" + drInvLinLDb[cr]["invform"] + ",Amount :" + drInvLinLDb[cr]["invamt"]
                                          + " To :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                    DeletedLine = 1;
                                    
                                }
                            }
                            // Each check from here on compares one field by its text and, if it
                            // differs, appends the old and new values under the label shown in the
                            // fragment.
                            if (drInvLinLDb[cr]["expmnth"].ToString() != dr["expmnth"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Expiry changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["expmnth"] + " To :" + dr["brnid"] + "," + dr["expmnth"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["name"].ToString() != dr["name"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Purchase Rate changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["name"] + " To :" + dr["brnid"] + "," + dr["name"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["fn_sysid"].ToString() != dr["fn_sysid"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Sale Rate changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["fn_sysid"] + " To :" + dr["brnid"] + "," + dr["fn_sysid"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["town"].ToString() != dr["town"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "MRP changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["town"] + " To :" + dr["brnid"] + "," + dr["town"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["invdt"].ToString() != dr["invdt"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Rate1 changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["invdt"] + " To :" + dr["brnid"] + "," + dr["invdt"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["pydis"].ToString() != dr["pydis"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Rate2 changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["pydis"] + " To :" + dr["brnid"] + "," + dr["pydis"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["Rate3"].ToString() != dr["Rate3"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Rate3 changed. of :" + drInvLinLDb[cr]["brnid"] + ", From :" + drInvLinLDb[cr]["Rate3"] + " To :" + dr["brnid"] + "," + dr["Rate3"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["mobile"].ToString() != dr["mobile"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + " of:" + drInvLinLDb[cr]["brnid"] + ", Discount changed.From :" + drInvLinLDb[cr]["mobile"] + " To :" + dr["brnid"] + "," + dr["mobile"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["licno"].ToString() != dr["licno"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + " of:" + drInvLinLDb[cr]["brnid"] + ", Discount Amount changed.From :" + drInvLinLDb[cr]["licno"] + " To :" + dr["brnid"] + "," + dr["licno"] + " ^ ";
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["Spldisamt"].ToString() != dr["Spldisamt"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + " of:" + drInvLinLDb[cr]["brnid"] + ", Special Discount Amount changed.From :" + drInvLinLDb[cr]["Spldisamt"] + " To :" + dr["brnid"] + "," + dr["Spldisamt"] + " ^ ";
                                DeletedLine = 1;
                            }
                            // A TxOnRt change marks the row for Slnos but adds no text to LogRmk.
                            // If it is the only change, LogRmk can stay empty and the log is
                            // cleared at the end.
                            if (drInvLinLDb[cr]["TxOnRt"].ToString() != dr["TxOnRt"].ToString())
                            {
                                DeletedLine = 1;
                            }
                            if (drInvLinLDb[cr]["cacr"].ToString() != dr["cacr"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + " of:" + drInvLinLDb[cr]["brnid"] + ", Free changed.From :" + drInvLinLDb[cr]["cacr"] + " To :" + dr["brnid"] + "," + dr["cacr"] + " ^ ";
                                DeletedLine = 1;
                            }
                            // A crid change is logged with labels for the old and new values
                            // rather than the raw crid text.
                            if (drInvLinLDb[cr]["crid"].ToString() != dr["crid"].ToString())
                            {

                                string LDb = "";
                                string LCr = "";
                                if (drInvLinLDb[cr]["crid"].ToString() == 4.ToString()) LDb = "Purchase"; else if (drInvLinLDb[cr]["crid"].ToString() == 4.ToString()) LDb = "Purchase Return";
                                if (dr["crid"].ToString() == 4.ToString()) LCr = "Purchase"; else if (dr["crid"].ToString() == 4.ToString()) LCr = "Purchase Return";


                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Stype Changed.From :" + LDb + " To :" + dr["brnid"] + "," + LCr + " ^ ";
                                DeletedLine = 1;
                            }

                            if (drInvLinLDb[cr]["taxdesc"].ToString() != dr["taxdesc"].ToString())
                            {
                                Dr[0]["LogRmk"] = Dr[0]["LogRmk"] + "Tax changed.From :" + drInvLinLDb[cr]["taxdesc"] + " To :" + dr["brnid"] + "," + dr["taxdesc"] + " ^ ";
                                DeletedLine = 1;
                            }

                            if (DeletedLine == 1)
                            {
                                // Slnos collects the dramt of every changed line as quoted,
                                // comma-terminated items; for example, dramt 12 and 15 give
                                // "'12','15',".
                                Dr[0]["Slnos"] = Dr[0]["Slnos"] + "'" + dr["dramt"] + "',";
                            }

                            cr = cr + 1;
                        }

                    }
                }
                // If no fragment was written, every row of dtLog is removed, not just this
                // machine's row.
                if (Dr[0]["LogRmk"].ToString() == "") dtLog.Rows.Clear();


            }
        }
        #endregion

        #region FUNCTION
        /// <summary>
        /// Loads the vctype '21' config rows for the current branch into the shared configDtGlobal
        /// in clmord order. Each ColName must name an existing DGV_Purchase column, or the property
        /// setters below fail.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();

            SqlDataAdapter da = new SqlDataAdapter("select Vctype,ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='21' order by clmord", GlobalClassSqlSev.Sqlcon);
            da.Fill(configDtGlobal);

            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Only an active value of "1" shows the column; any other value hides it.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }

                // Only unlocked rows (clmlck "0") appear in chklPrdLis, checked when active, so
                // locked columns keep their grid settings but cannot be toggled there. Unlocked
                // rows with an active value other than "0" or "1" are left out.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                // clmSize is rounded to a whole pixel width by Convert.ToInt32.
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);

                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
            }
        }
        /// <summary>
        /// Reads vctype '0' rows from the cached GlobalDataTable.Config, refreshed by FetchConfig,
        /// with no branch filter in the select. Unlike SetClmWidth, lock state is ignored and fill
        /// weight is set instead of width.
        /// </summary>
        private void SetClmWidthBatch()
        {

            chkltBatch.Items.Clear();
            GlobalClass.FetchConfig();

            DataRow[] dr = GlobalDataTable.Config.Select("vctype = '0'");
            // When no batch-column config exists yet, twelve default rows are inserted for the
            // current branch, one per batch grid column, with fixed order and size. The cache is
            // then refetched so the new rows are picked up.
            if (dr.Length == 0)
            {
                configDtGlobal = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1," + GlobalClass.GlobalBrID + ",22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0," + GlobalClass.GlobalBrID + ",22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1," + GlobalClass.GlobalBrID + ",22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0," + GlobalClass.GlobalBrID + ",22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0," + GlobalClass.GlobalBrID + ",22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0," + GlobalClass.GlobalBrID + ",22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0," + GlobalClass.GlobalBrID + ",22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0," + GlobalClass.GlobalBrID + ",22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0," + GlobalClass.GlobalBrID + ",22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0," + GlobalClass.GlobalBrID + ",22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0," + GlobalClass.GlobalBrID + ",22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1," + GlobalClass.GlobalBrID + ",22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                // Fill only runs the INSERT statements here; no rows come back into
                // configDtGlobal.
                da.Fill(configDtGlobal);
                GlobalClass.FetchConfig();
                dr = GlobalDataTable.Config.Select("vctype = '0'");
            }
            foreach (DataRow drConfig in dr)
            {
                // Each config row is handled separately, so a ColName with no matching DgvBatch
                // column, or a bad clmSize, skips the remaining settings of that row, including
                // its checklist entry, and moves on.
                try
                {
                    if (drConfig["active"].ToString() == 1.ToString())
                    {
                        DgvBatch.Columns[drConfig["ColName"].ToString()].Visible = true;
                    }
                    else
                    {
                        DgvBatch.Columns[drConfig["ColName"].ToString()].Visible = false;
                    }


                    if (drConfig["active"].ToString() == 1.ToString())
                    {
                        chkltBatch.Items.Add(drConfig["DisName"].ToString(), true);
                    }
                    else if (drConfig["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(drConfig["DisName"].ToString(), false);
                    }

                    // The default size 22.28007 becomes a fill weight of 22. Weights are relative,
                    // so columns with equal defaults get equal shares of the grid width.
                    DgvBatch.Columns[drConfig["ColName"].ToString()].FillWeight = Convert.ToInt32(drConfig["clmSize"]);

                    DgvBatch.Columns[drConfig["ColName"].ToString()].HeaderText = drConfig["DisName"].ToString();


                }
                catch { }
            }
        }

        /// <summary>
        /// Resets every product-entry field to its default, collapses the formula panel and puts
        /// focus in txtPrd for the next entry. The rate combos are set to index 0 or 2, so each
        /// must hold enough items for those indexes.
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
            txtMrp.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            this.cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            this.cmbStkRt.SelectedIndex = 2;
            this.cmbTrRt.SelectedIndex = 2;
            this.cmbR1Rt.SelectedIndex = 2;
            this.cmbR2Rt.SelectedIndex = 2;
            this.cmbMRt.SelectedIndex = 0;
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
            // flgPrd is set to 1 after the reset.
            flgPrd = 1;
        }
        #endregion

        /// <summary>
        /// When the form is first shown, input starts in the party name field.
        /// </summary>
        private void PurchaseReturn_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }

    }
}
