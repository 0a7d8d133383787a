/*
 * Runs the side panels of the purchase form against the local SQLite connection con. It copies one
 * manufacturer from the SQL Server master into SQLite inside a transaction, opens and saves
 * manufacturer edits, and restores a purchase backup file. It also sets the tax of the current
 * purchase grid row, adds godowns, chains the transport fields by keystroke, and lets the tax
 * panel be dragged. The handlers share form state: dtLoginCompMfg, the current row of
 * DGV_Purchase, and the flags FlgMfg, flgGdwn and GodwnIdG, plus Dragging and dragposition.
 * SaveTaxAndFormula reads cmbTax, which RowTaxAndFormula binds and preselects from the product's
 * stored tax and sale-rate settings.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Finisar.SQLite;
using System.Data.SqlClient;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region Manufacture Method
        /// <summary>
        /// Reads the mfgmast rows for one id from SQL Server through GlobalClassSqlSev.Sqlcon and
        /// inserts them into the SQLite mfgmast table, then calls AddManufacturers. Any exception
        /// along the way, including one from AddManufacturers, rolls back and is rethrown to the
        /// caller.
        /// </summary>
        private void DwnServerMfgmastData(int DwnMfgid)
        {
            // The transaction starts before the SQL Server read, so the catch block covers a
            // failed read as well as a failure partway through the inserts.
            SQLiteTransaction transaction = con.BeginTransaction();
            try
            {
            SQLiteParameter parameter = new SQLiteParameter();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = con;

            // The id is concatenated into the query as quoted text. When no row matches, nothing
            // is inserted, but AddManufacturers and Commit still run.
            SqlDataAdapter dacomp = new SqlDataAdapter("select BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper from mfgmast where mfgid='" + DwnMfgid + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dtcomp = new DataTable();
            dacomp.Fill(dtcomp);
            if (dtcomp.Rows.Count > 0)
            {
                for (int i = 0; i < dtcomp.Rows.Count; i++)
                {
                    // Each value is trimmed and its single quotes are doubled before it goes into
                    // the SQL literal, so a value such as A'B is written as 'A''B'.
                    cmd.CommandText = "Insert into mfgmast(BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper) values('" + dtcomp.Rows[i]["BrnId"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["MfgId"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["MfgName"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["CmpType"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["CompMess"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["BillDes"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["Show"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["divid"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["RICNT"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["TICNT"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["SICNT"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["RTCNT"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["shid"].ToString().Trim().Replace("'", "''") + "','" + dtcomp.Rows[i]["disper"].ToString().Trim().Replace("'", "''") + "');";
                    parameter = cmd.CreateParameter();
                    cmd.Parameters.Add(parameter);
                    cmd.ExecuteNonQuery();
                }
            }
            // This call is inside the try, so if it throws, the inserts above are rolled back
            // along with it.
            LoginFrm.LoginSqlite ad = new LoginFrm.LoginSqlite();
            ad.AddManufacturers();
            transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                // Dispose runs on both the commit path and the rollback path.
                transaction.Dispose();
            }
        }
        /// <summary>
        /// Appends an in-memory manufacturer row to dtLoginCompMfg, stamped with the current branch
        /// GlobalClass.GlobalBrID. All other columns keep their defaults.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow Dr = dtLoginCompMfg.NewRow();
            Dr["MfgId"] = MfgId;
            Dr["BRNID"] = GlobalClass.GlobalBrID;
            Dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(Dr);
        }
        /// <summary>
        /// The button caption doubles as the mode flag: "&amp;Edit" means browsing and
        /// "Save&amp;Exit" means an edit is open. The same button both opens and saves the edit.
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            // Edit mode opens only when a manufacturer name is already present. Otherwise the
            // click does nothing.
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                // FlgMfg is set to 0 here and is later passed, together with mfgid, to
                // SaveDataMCompany when the edit is saved.
                FlgMfg = 0;
                // mfgid and the edit text are loaded only when the grid's current row is selected.
                // Otherwise both keep whatever they held before.
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    // foundRow[0] relies on the grid's id being present in dtLoginCompMfg; a
                    // missing id makes the index throw.
                    DataRow[] foundRow = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = foundRow[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "Save&Exit";
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text != "&Edit")
            {
                // When the remote check on the NewParty page fails, the save is refused and the
                // panel stays open with focus on the name, so the user can retry.
                if (GlobalClass.IsConnected(GlobalClass.FenlevioPath + "/TextFiles/Tax/NewParty.aspx") == false)
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMfgName1.Focus();
                }
                else
                {
                    // The string returned by SaveDataMCompany becomes the new mfgid. A non-numeric
                    // return makes Convert.ToInt32 throw.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    txtMfgName.Text = txtMfgName1.Text.Trim();
                    btnEditMfg.Text = "&Edit";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    // The grid stays hidden after a save, whereas the cancel handler shows it
                    // again.
                    DgvMfg.Visible = false;
                    btnNewMfg.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Resets the manufacturer panel: it hides the bookkeeping columns of DgvMfg, clears the
        /// name, restores both button captions and enable states, and shows the grid.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dvcomp = new DataView(dtLoginCompMfg);
            if (dvcomp.Count > 0)
            {
                dvcomp.Sort = "MfgName";
            }
            // Column hiding runs only once the grid has columns. Every name listed must exist,
            // because the string indexer returns null for an unknown name and setting Visible on
            // it would throw.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            txtMfgName.Text = "";
            txtMfgName.Focus();
            PanelMfg.Visible = false;
            PanelManufacture.Visible = false;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            // ClearMfg runs last, after every control has been reset.
            ClearMfg();
        }
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are handed to GlobalClass.navi, with btnNewMfg as the target control.
            GlobalClass.navi(e, btnNewMfg);
        }
        #endregion
        #region Restore
        /// <summary>
        /// Restores a purchase backup. It builds an empty 78-column text schema and passes it to
        /// GlobalClass.ReadFile with the resolved path and the "~" argument, then hands a non-empty
        /// result to disp_BackUpPur.
        /// </summary>
        private void RestorePurData(string ToFile)
        {
            // When the resolved file does not exist, the method returns without any message.
            if (File.Exists(GlobalClass.ActualPathForRestoreFile(ToFile)))
            {
                DataTable dtcode = new DataTable();
                dtcode.Columns.Add("GlobalFlgBill");
                dtcode.Columns.Add("SFname");
                dtcode.Columns.Add("MacAbr");
                dtcode.Columns.Add("BatchId");
                dtcode.Columns.Add("Sysno");
                dtcode.Columns.Add("sys");
                dtcode.Columns.Add("invno");
                dtcode.Columns.Add("invdt");
                dtcode.Columns.Add("RcvDt");
                dtcode.Columns.Add("CurDt");
                dtcode.Columns.Add("LrDt");
                dtcode.Columns.Add("invform");
                dtcode.Columns.Add("cacr");
                dtcode.Columns.Add("VcType");
                dtcode.Columns.Add("FnSysid");
                dtcode.Columns.Add("name");
                dtcode.Columns.Add("addr1");
                dtcode.Columns.Add("addr2");
                dtcode.Columns.Add("Town");
                dtcode.Columns.Add("mobile");
                dtcode.Columns.Add("Tin");
                dtcode.Columns.Add("LicNo");
                dtcode.Columns.Add("invamt");
                dtcode.Columns.Add("crid");
                dtcode.Columns.Add("crnote");
                dtcode.Columns.Add("cramt");
                dtcode.Columns.Add("drid");
                dtcode.Columns.Add("dramt");
                dtcode.Columns.Add("acyear");
                dtcode.Columns.Add("DiscPer");
                dtcode.Columns.Add("pydis");
                dtcode.Columns.Add("site");
                dtcode.Columns.Add("UserID");
                dtcode.Columns.Add("BrnId");
                dtcode.Columns.Add("GodwnId");
                dtcode.Columns.Add("macabr");
                dtcode.Columns.Add("nocase");
                dtcode.Columns.Add("lrno");
                dtcode.Columns.Add("waybilno");
                dtcode.Columns.Add("tranid");
                dtcode.Columns.Add("tranname");
                dtcode.Columns.Add("transamt");
                dtcode.Columns.Add("drvname");
                dtcode.Columns.Add("sysrec");
                dtcode.Columns.Add("prdbarcd");
                dtcode.Columns.Add("Hsncode");
                dtcode.Columns.Add("Stkgrpid");
                dtcode.Columns.Add("Sysprd");
                dtcode.Columns.Add("batchno");
                dtcode.Columns.Add("expmnth");
                dtcode.Columns.Add("qty");
                dtcode.Columns.Add("free");
                dtcode.Columns.Add("retrate");
                dtcode.Columns.Add("prate");
                dtcode.Columns.Add("stkrate");
                dtcode.Columns.Add("trnrate");
                dtcode.Columns.Add("mrp");
                dtcode.Columns.Add("disper");
                dtcode.Columns.Add("sqper");
                dtcode.Columns.Add("rq");
                dtcode.Columns.Add("disamnt");
                dtcode.Columns.Add("sqamt");
                dtcode.Columns.Add("saldis");
                dtcode.Columns.Add("amt");
                dtcode.Columns.Add("stype");
                dtcode.Columns.Add("taxid");
                dtcode.Columns.Add("TaxAmt");
                dtcode.Columns.Add("UsridTran");
                dtcode.Columns.Add("BrnidTran");
                dtcode.Columns.Add("slno");
                dtcode.Columns.Add("Sizes");
                dtcode.Columns.Add("Mark");
                dtcode.Columns.Add("NoBar");
                dtcode.Columns.Add("rate1");
                dtcode.Columns.Add("rate2");
                dtcode.Columns.Add("rate3");
                dtcode.Columns.Add("unitId");
                dtcode.Columns.Add("Spldisamt");
                // dtcode is replaced by the table that ReadFile returns.
                dtcode = GlobalClass.ReadFile(GlobalClass.ActualPathForRestoreFile(ToFile), "~", dtcode);
                // An empty result is skipped, so disp_BackUpPur only ever receives rows.
                if (dtcode.Rows.Count > 0)
                {
                    disp_BackUpPur(dtcode);
                }
            }
        }
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // The name resolves to "PurRestoreData.txt"; trimming the literals changes nothing.
            string FileNamePur = ("PurRestoreData".Trim() + ".txt".Trim());
            RestorePurData(FileNamePur);
        }
        #endregion
        #region Panel Party for Hide PanelBtn and PanelStkBtn
        /// <summary>
        /// The main button panel is disabled while the party panel is visible and re-enabled when
        /// it hides, so any code that hides PanelParty also restores those buttons.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Disables the stock buttons while the manufacturer panel is shown and restores them when
        /// it hides.
        /// </summary>
        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible)
            {
                PanelStkButton.Enabled = false;
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }
        #endregion
        #region Taxcal and Taxfrm
        /// <summary>
        /// Closes the tax panel without changing anything and returns focus to the quantity cell of
        /// the current row. CIndex is kept in step with the column of the new current cell.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
        }
        /// <summary>
        /// Applies the tax chosen in cmbTax to the current row. It takes the tax id and description
        /// from TaxDt, and the first stock group of this branch whose purchase tax matches. It then
        /// recalculates through taxcal, closes the panel, and optionally writes a sale-rate rule
        /// back to stockinfo.
        /// </summary>
        void SaveTaxAndFormula()
        {
            // dr[0] assumes the combo's value exists in TaxDt; with no match, the index throws.
            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dr[0]["taxdesc"].ToString();
            SQLiteDataAdapter ds = new SQLiteDataAdapter("select stkgrpid from stkgroup where brnid='" + GlobalClass.GlobalBrID + "' and ptaxid='" + cmbTax.SelectedValue.ToString() + "'", con);
            DataTable dt = new DataTable();
            ds.Fill(dt);
            // When no stock group in this branch uses the tax, ColumnStkgrpid keeps its previous
            // value.
            if (dt.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dt.Rows[0]["stkgrpid"].ToString();
            }
            // taxcal runs after the tax id and stock group cells have been written, so it works
            // with the new tax.
            taxcal(DGV_Purchase.CurrentRow.Index);

            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();

            // The question comes after the grid row has already been updated, so answering No
            // leaves the grid changes in place and only skips the stockinfo update.
            DialogResult result = MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The stock group here comes from the cached StockGroupDt with no branch filter,
                // not from the SQLite query above. When nothing matches, nothing is saved.
                DataRow[] drsalebydefault = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (drsalebydefault.Length > 0)
                {
                    double SpType = 0;
                    // Combo index 0 maps to SpType 1 and index 1 to SpType 2. Any other index
                    // leaves SpType at 0, so no rate is computed, yet 0 is still written as
                    // slrton.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        SpType = 1;
                    }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        SpType = 2;
                    }
                    double SpPerct = Convert.ToDouble(txtGridSlrt.Value);
                    double PRate = 0;
                    double MRP = 0;
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        PRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        MRP = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }
                    if (SpType == 1 && SpPerct != 0)
                    {
                        // Markup on the purchase rate: with PRate 100 and SpPerct 20, the rate is
                        // 100 + 100 × 0.20 = 120.
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(PRate + (PRate * (SpPerct / 100)));
                    }
                    else if (SpType == 2 && SpPerct != 0)
                    {
                        // Discount off MRP: with MRP 150 and SpPerct 20, the rate is 150 − 150 ×
                        // 0.20 = 120.
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - (MRP * (SpPerct / 100)));
                    }
                    // The stockinfo row is matched by sysprd alone. The stock group, basis and
                    // percentage are written even when SpPerct is 0 and the rate cell was left
                    // unchanged.
                    GlobalClass.QueryExec("update stockinfo set usrdt=getdate(),stkgrpid='" + drsalebydefault[0]["stkgrpid"] + "',slrton='" + SpType + "',slrt='" + SpPerct + "' where sysprd ='" + DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value + "'");
                }
            }
        }
        /// <summary>
        /// Keeps the main buttons disabled for as long as the tax panel is open.
        /// </summary>
        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            if (panelTax.Visible)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Prepares the tax panel for the current row. It loads the product, joined to its
        /// manufacturer and stock group, for this branch. When that returns a row, it binds cmbTax
        /// to the branch's type-1 taxes, preselects the row's tax, and sets the sale-rate basis and
        /// percentage from SlRtOn and SlRt. It also sets sysprdGlobal.
        /// </summary>
        void RowTaxAndFormula()
        {
            // A row with no product leaves every control with its earlier values.
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                // The joins in the where clause drop a product that lacks a matching mfgmast or
                // stkgroup row, and in that case the combo is not rebound.
                string sr = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.sysprd='" + sysprdGlobal + "'";
                SQLiteDataAdapter dd = new SQLiteDataAdapter(sr, con);
                DataTable dt = new DataTable();
                dd.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dd = new SQLiteDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxtype=1 and taxmast.Brnid='" + GlobalClass.GlobalBrID + "'", con);
                    DataTable dttax = new DataTable();
                    dd.Fill(dttax);

                    cmbTax.DataSource = dttax;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    // ColumnTaxid must hold integer text; an empty or non-numeric cell makes
                    // Convert.ToInt32 throw before any selection is made.
                    int SaveTaxId = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = SaveTaxId;

                    string SAlrt = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString();
                    // An SlRtOn value other than 1 or 2 leaves the combo on its previous
                    // selection.
                    if (SAlrt == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (SAlrt == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt resets the percentage to 0 instead of keeping the previous
                    // value.
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }
                }
            }
        }
        #endregion
        #region Godown New
        /// <summary>
        /// Saves a godown. A blank name or a failed remote check on the Category page is rejected
        /// with a message; otherwise the name goes to SaveDataGodwn with flgGdwn and GodwnIdG, and
        /// the panel closes.
        /// </summary>
        private void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                txtGodwn.Focus();
            }
            else if (GlobalClass.IsConnected(GlobalClass.FenlevioPath + "/TextFiles/Tax/Category.aspx") == false)
            {
                MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtGodwn.Focus();
            }
            else
            {
                string st;
                if (flgGdwn == 0)
                {
                    st = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                }
                else
                {
                    st = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                }
                PanelGodwn.Visible = false;
                cmbGodwn.Focus();
                // When SaveDataGodwn returns an empty string, cmbGodwn keeps its current
                // selection.
                if (st != "")
                {
                    cmbGodwn.SelectedValue = st;
                }
                txtGodwn.Text = "";
                // GodwnIdG is cleared so the next save does not carry over this id.
                GodwnIdG = "";
            }
        }
        /// <summary>
        /// Closes the panel without clearing the text box or flgGdwn.
        /// </summary>
        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }
        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the add panel. The check requires exactly Control, so Ctrl+Shift+N does
            // not match; the cast works because Keys.N has the value 78, the code of 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }
        /// <summary>
        /// flgGdwn is set to 1 here, and that is the value the save click passes on to
        /// SaveDataGodwn.
        /// </summary>
        private void btnAddGodown_Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = true;
            PanelGodwn.Enabled = true;
            PanelGodwn.BringToFront();
            txtGodwn.Text = "";
            txtGodwn.Focus();
            flgGdwn = 1;
        }
        #endregion
        #region Transport Details
        /// <summary>
        /// txtRemark is shown when Expanded reads true at the moment this event is raised, and
        /// hidden otherwise.
        /// </summary>
        private void expandTransport_ExpandedChanging(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandTransport.Expanded == true)
            {
                txtRemark.Visible = true;
            }
            else
            {
                txtRemark.Visible = false;
            }
        }
        /// <summary>
        /// Each KeyPress hands navi the next control, forming the chain: way bill, LR number,
        /// transporter name, LR date, transport account, number of cases, transport amount, type of
        /// goods.
        /// </summary>
        private void txtWayBilNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLrNo);
        }
        private void txtLrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnsName);
        }
        private void txtTrnsName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLrDt);
        }
        private void txtLrDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTransAc);
        }
        private void cmbTransAc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtNoCase);
        }
        private void txtNoCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTransAmt);
        }
        private void txtTransAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTypeOfGoods);
        }
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13, carriage return, ends the chain: the transport panel collapses and
            // focus moves to the remark.
            if (e.KeyChar == 13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }
        #endregion
        #region Sort Column
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is delegated with "Bill Date" as the column name, dvfilter as the view and
            // DGV_Invoice as the grid.
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }
        #endregion
        #region Panel Tax
        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }
        /// <summary>
        /// Mouse down records the cursor's screen position, mouse move shifts the panel by the
        /// distance since the last recorded point, and mouse up stops the drag.
        /// </summary>
        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // For example, with the panel at X 200 and the cursor moving from 500 to 510, the
                // new X is 200 − (500 − 510) = 210. dragposition then becomes 510, so the next
                // move is measured from there.
                panelTax.Location = new Point((panelTax.Location.X - (dragposition.X - (Cursor.Position.X))), (panelTax.Location.Y - (dragposition.Y - (Cursor.Position.Y))));
                dragposition = Cursor.Position;
            }
        }
        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion
        #region TaxAmt Visible
        /// <summary>
        /// On a right-click, toolStripMenuItem6 is disabled when sysnoGlobal is positive and
        /// enabled otherwise, so its state follows sysnoGlobal at the moment of the click.
        /// </summary>
        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sysnoGlobal > 0)
                {
                    toolStripMenuItem6.Enabled = false;
                }
                else
                {
                    toolStripMenuItem6.Enabled = true;
                }
            }
        }
        #endregion
        #region txtSys Visible
        /// <summary>
        /// A double-click makes txtSys editable, and it becomes read-only again as soon as it loses
        /// focus.
        /// </summary>
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }
        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }
        #endregion
        #region Fix Margin Inventory
        /// <summary>
        /// Stores four settings under "section": the sale percentage text, the sale basis index,
        /// the MRP percentage text and the MRP basis index. An unselected combo is stored as "-1".
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }
        #endregion
        #region 
        /// <summary>
        /// Pressing Enter in the sale-type combo adds a new purchase row through AddNewPurRow.
        /// </summary>
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }
        #endregion
    }
}
