/*
 * Builds an audit remark for the current entry by comparing edited grid rows with their loaded
 * copies, and sets up the purchase and batch grid columns from config rows. LogReportTran reads
 * the form tables dtLog, dtPurchase and dtLPurchase, and writes its findings into the first log
 * row for this machine's MAC address; when nothing is found it empties dtLog. SetClmWidth reads
 * vctype '10' config rows straight from the database. SetClmWidthBatch reads vctype '0' rows from
 * GlobalDataTable.Config, inserting a default set first when none exist. ClearStockInfo resets the
 * stock entry controls and moves focus to txtPrd.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Appends each detected change to LogRmk as text ending in " ^ ", and collects the dramt
        /// of every changed compared row into Slnos; nothing happens when dtLog has no rows.
        /// </summary>
        public void LogReportTran()
        {
            // The date is built without zero padding, so day 5 of month 3 gives "5/3/" followed by
            // the year.
            String BillDate = (DateTime.Now.Day.ToString()) + "/" + (DateTime.Now.Month.ToString()) + "/" + (DateTime.Now.Year.ToString());
            string machid = GlobalClass.GetMACAddress();
            // crs indexes drLPurchase and advances only for compared rows, so the current and
            // loaded rows are paired by position; dels flags whether the current row produced a
            // logged change.
            int crs = 0,dels;
            if (dtLog.Rows.Count > 0)
            {
                // Every remark is written to drLog[0], so at least one log row for this MAC
                // address must exist or the indexer throws.
                DataRow[] drLog = dtLog.Select("machid = '" + machid + "'");
                // drPurchase and drLPurchase take the 'MBIU' rows of the current and loaded
                // tables; drPurchaseNew takes 'MBI' rows whose Usrid is neither blank nor "0".
                DataRow[] drPurchase = dtPurchase.Select("M = 'MBIU'");
                DataRow[] drLPurchase = dtLPurchase.Select("M = 'MBIU'");
                DataRow[] drPurchaseNew = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");

                if (dtLog.Rows.Count == 0)
                {
                    DataRow drVLog = dtLog.NewRow();
                    drVLog["brnid"] = GlobalClass.GlobalBrID.ToString();
                    drVLog["usrid"] = GlobalClass.GlobalUserID.ToString();
                    drVLog["machid"] = machid;
                    drVLog["vctype"] = (1).ToString();
                    drVLog["frmName"] = this.Text;
                    drVLog["LogRmk"] = "";
                    drVLog["SysNo"] = txtBillNo.Text.Trim();
                    drVLog["LogDt"] = BillDate;
                    dtLog.Rows.Add(drVLog);
                    drLog = dtLog.Select("machid = '" + machid + "'");
                }

                // Rows with an empty or "0" sys are logged as added, with brnid, invform and
                // invamt shown as name, quantity and amount.
                foreach (DataRow dr in drPurchaseNew)
                {
                    if (dr["sys"].ToString() == "" || dr["sys"].ToString() == "0")
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Added. Item Name :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                    }
                }

                // Values are compared through ToString, so any difference in the text form of a
                // value counts as a change.
                if (dtLPurchase.Rows.Count > 0)
                {
                    foreach (DataRow dr in drPurchase)
                    {
                        // Only rows with a nonzero sys are compared and advance crs, so
                        // drLPurchase must hold the same saved rows in the same order; an extra
                        // compared row in drPurchase would index past the end of drLPurchase.
                        if (dr["sys"].ToString() != "" && dr["sys"].ToString() != "0")
                        {
                            dels = 0;

                            // A new invform of "0" is logged as a deletion. Any other new quantity
                            // is logged as a quantity change only when vctype is unchanged,
                            // because a vctype change is reported by the next block.
                            if (drLPurchase[crs]["invform"].ToString() != dr["invform"].ToString())
                            {
                                if (dr["invform"].ToString() == (0).ToString())
                                {
                                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Deleted. " + drLPurchase[crs]["brnid"] + ",Qnty :" + drLPurchase[crs]["invform"] + ",Amount :" + drLPurchase[crs]["invamt"] + " ^ ";
                                    dels = 1;
                                    
                                }
                                else
                                {
                                    if (drLPurchase[crs]["vctype"].ToString() == dr["vctype"].ToString() && drLPurchase[crs]["invform"].ToString() != dr["invform"].ToString())
                                    {
                                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Qnty changed. of:" + drLPurchase[crs]["brnid"] + ", From Qnty :" + drLPurchase[crs]["invform"] + ",Amount :" + drLPurchase[crs]["invamt"] + ", To Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                        dels = 1;
                                    }
                                }
                            }

                            // A vctype change with the same Usrid adds only a batch-change note
                            // and does not set dels. A different Usrid is logged as a product
                            // change, with old and new name, quantity and amount.
                            if (drLPurchase[crs]["vctype"].ToString() != dr["vctype"].ToString())
                            {
                                if (drLPurchase[crs]["Usrid"].ToString() == dr["Usrid"].ToString())
                                {
                                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Batch changed.  ^ ";
                                }
                                else
                                {
                                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Product changed.From :" + drLPurchase[crs]["brnid"] + ",Qnty :" + drLPurchase[crs]["invform"] + ",Amount :" + drLPurchase[crs]["invamt"] + " To :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                    dels = 1;
                                }
                            }

                            // From here each block compares one column, appends an old-to-new
                            // remark naming the item by brnid, and sets dels. Going by the log
                            // text, expmnth is expiry, name is purchase rate, fn_sysid is sale
                            // rate and town is MRP.
                            if (drLPurchase[crs]["expmnth"].ToString() != dr["expmnth"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Expiry changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["expmnth"] + " To :" + dr["brnid"] + "," + dr["expmnth"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["name"].ToString() != dr["name"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Purchase Rate changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["name"] + " To :" + dr["brnid"] + "," + dr["name"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["fn_sysid"].ToString() != dr["fn_sysid"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Sale Rate changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["fn_sysid"] + " To :" + dr["brnid"] + "," + dr["fn_sysid"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["town"].ToString() != dr["town"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "MRP changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["town"] + " To :" + dr["brnid"] + "," + dr["town"] + " ^ ";
                                dels = 1;
                            }
                            // invdt and pydis are reported as Rate1 and Rate2. mobile, licno and
                            // Spldisamt are reported as discount, discount amount and special
                            // discount amount.
                            if (drLPurchase[crs]["invdt"].ToString() != dr["invdt"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate1 changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["invdt"] + " To :" + dr["brnid"] + "," + dr["invdt"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["pydis"].ToString() != dr["pydis"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate2 changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["pydis"] + " To :" + dr["brnid"] + "," + dr["pydis"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["Rate3"].ToString() != dr["Rate3"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate3 changed. of :" + drLPurchase[crs]["brnid"] + ", From :" + drLPurchase[crs]["Rate3"] + " To :" + dr["brnid"] + "," + dr["Rate3"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["mobile"].ToString() != dr["mobile"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLPurchase[crs]["brnid"] + ", Discount changed.From :" + drLPurchase[crs]["mobile"] + " To :" + dr["brnid"] + "," + dr["mobile"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["licno"].ToString() != dr["licno"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLPurchase[crs]["brnid"] + ", Discount Amount changed.From :" + drLPurchase[crs]["licno"] + " To :" + dr["brnid"] + "," + dr["licno"] + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["Spldisamt"].ToString() != dr["Spldisamt"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLPurchase[crs]["brnid"] + ", Special Discount Amount changed.From :" + drLPurchase[crs]["Spldisamt"] + " To :" + dr["brnid"] + "," + dr["Spldisamt"] + " ^ ";
                                dels = 1;
                            }
                            // A TxOnRt difference marks the row as changed but adds no text to
                            // LogRmk.
                            if (drLPurchase[crs]["TxOnRt"].ToString() != dr["TxOnRt"].ToString())//// for Tax on
                            {
                                dels = 1;
                            }

                            if (drLPurchase[crs]["cacr"].ToString() != dr["cacr"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLPurchase[crs]["brnid"] + ", Free changed.From :" + drLPurchase[crs]["cacr"] + " To :" + dr["brnid"] + "," + dr["cacr"] + " ^ ";
                                dels = 1;
                            }
                            // The labels are set to "Purchase" only when crid is "4"; any other
                            // value leaves the label empty in the remark.
                            if (drLPurchase[crs]["crid"].ToString() != dr["crid"].ToString())
                            {
                                string styp = "";
                                string styp1 = "";
                                if (drLPurchase[crs]["crid"].ToString() == (4).ToString())
                                {
                                    styp = "Purchase";
                                }
                                else if (drLPurchase[crs]["crid"].ToString() == (4).ToString())
                                {
                                    styp = "Purchase Return";
                                }

                                if (dr["crid"].ToString() == (4).ToString())
                                {
                                    styp1 = "Purchase";
                                }
                                else if (dr["crid"].ToString() == (4).ToString())
                                {
                                    styp1 = "Purchase Return";
                                }
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Stype Changed.From :" + styp + " To :" + dr["brnid"] + "," + styp1 + " ^ ";
                                dels = 1;
                            }
                            if (drLPurchase[crs]["taxdesc"].ToString() != dr["taxdesc"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Tax changed.From :" + drLPurchase[crs]["taxdesc"] + " To :" + dr["brnid"] + "," + dr["taxdesc"] + " ^ ";
                                dels = 1;
                            }

                            // Each changed row adds its dramt in single quotes followed by a
                            // comma. Changed rows with dramt 3 and 7 give Slnos "'3','7'," with a
                            // trailing comma.
                            if (dels == 1)
                            {
                                drLog[0]["Slnos"] = drLog[0]["Slnos"] + "'" + dr["dramt"].ToString() + "',";
                            }
                            crs = crs + 1;
                        }

                    }
                }
                // With no remark recorded, every row in dtLog is removed, including rows for other
                // machine ids, so there is nothing left to save.
                if (drLog[0]["LogRmk"].ToString() == "")
                {
                    dtLog.Rows.Clear();
                }
            }
        }

         /// <summary>
         /// Replaces configDtGlobal with the branch's vctype '10' rows in clmord order, then
         /// applies them to DGV_Purchase and rebuilds chklPrdLis.
         /// </summary>
         private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear(); 

            SqlDataAdapter cCVr = new SqlDataAdapter("select Vctype,ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='10' order by clmord", GlobalClassSqlSev.Sqlcon);
            cCVr.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
			cCVr.Fill(configDtGlobal);

			try
			{
				// For each row, active "1" shows the column and any other value hides it. Only
				// unlocked rows (clmlck "0") are listed in chklPrdLis, checked when active. The
				// whole loop sits in one try with an empty catch, so an unknown ColName or a bad
				// clmSize silently stops all the remaining rows.
				for (int i = 0; i < configDtGlobal.Rows.Count; i++)
				{
					if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString())
					{
                        DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
					}
					else
					{
                        DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
					}
                    if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == (0).ToString())
                    {
                        chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                    }
                    else if (configDtGlobal.Rows[i]["active"].ToString() == (0).ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == (0).ToString())
                    {
                        chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                    }

                    // Convert.ToInt32 rounds a fractional clmSize to the nearest integer, so 80.6
                    // becomes a width of 81.
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
			}
            catch
            {
            }
        }

         /// <summary>
         /// Rebuilds chkltBatch and applies the vctype '0' config rows to DgvBatch, creating a
         /// default set for the branch when none exist.
         /// </summary>
         private void SetClmWidthBatch()
         {
             chkltBatch.Items.Clear();
             GlobalClass.FetchConfig();
             DataRow[] cc = GlobalDataTable.Config.Select("vctype = '0'");
             // With no vctype '0' rows, twelve locked default batch columns are inserted for the
             // branch. Only BatchNo, MRP and Clstk start active, and Clstk is captioned "Stock".
             // The INSERT statements run through the adapter's select command when Fill is called,
             // after which config is fetched and selected again.
             if (cc.Length == 0)
             {
                 configDtGlobal = new DataTable();
                 SqlDataAdapter cCB = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@BrnId,22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@BrnId,22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@BrnId,22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@BrnId,22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@BrnId,22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@BrnId,22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@BrnId,22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@BrnId,22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@BrnId,22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@BrnId,22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@BrnId,22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@BrnId,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                 cCB.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                 cCB.Fill(configDtGlobal);
                 GlobalClass.FetchConfig();
                 cc = GlobalDataTable.Config.Select("vctype = '0'");
             }
             // Each row has its own try, so a ColName missing from DgvBatch skips only that row,
             // before its checklist item is added.
             foreach (DataRow dr in cc)
             {
                 try
                 {
                     if (dr["active"].ToString() == (1).ToString())
                     {
                         DgvBatch.Columns[dr["ColName"].ToString()].Visible = true;
                     }
                     else
                     {
                         DgvBatch.Columns[dr["ColName"].ToString()].Visible = false;
                     }
                     // Unlike SetClmWidth, clmlck is not checked here: every row whose active is
                     // "1" or "0" is listed in chkltBatch.
                     if (dr["active"].ToString() == (1).ToString())
                     {
                         chkltBatch.Items.Add(dr["DisName"].ToString(), true);
                     }
                     else if (dr["active"].ToString() == (0).ToString())
                     {
                         chkltBatch.Items.Add(dr["DisName"].ToString(), false);
                     }
                     // clmSize is used as a relative FillWeight rather than a fixed width;
                     // Convert.ToInt32 turns the default 22.28007 into 22.
                     DgvBatch.Columns[dr["ColName"].ToString()].FillWeight = Convert.ToInt32(dr["clmSize"]);
                     DgvBatch.Columns[dr["ColName"].ToString()].HeaderText = dr["DisName"].ToString();
                 }
                 catch
                 { }
             }
         }

        /// <summary>
        /// Resets the product and stock entry controls to blank text and zero values, sets the
        /// option check boxes and rate combos to fixed defaults, and puts focus in txtPrd.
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
            // These combos are set by index, so each one needs enough items: three for the combos
            // set to 2, and at least one for those set to 0. Otherwise setting SelectedIndex
            // throws.
            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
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
            // The formula panel is collapsed so the form starts from its compact layout each time
            // it is cleared.
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;
        }
    }
}
