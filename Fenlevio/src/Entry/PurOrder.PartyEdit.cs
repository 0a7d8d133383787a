/*
 * Drives the supplier (party) editor and the product stock-info panel on the purchase order form.
 * The Edit button toggles on its own caption: the first click copies the selected party's row from
 * GlobalDataTable.FMasterPurchase into the edit fields, and the next click calls SaveParty.
 * SaveParty builds either an insert value list or an update assignment list, depending on
 * FlgParty, and hands it to GlobalClass.NewParty. It then reloads the party from FMasterPurchase
 * into the order header and reports the outcome through partySaveSucceeded. KeyPress handlers
 * chain focus through the party fields. btnUpdatePrd_Click loads one product into Panel_StockInfo
 * and locks the rest of the form until btnExit_Click unlocks it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /// <summary>
        /// Set false at the start of SaveParty and true only at its last step, so
        /// btnEditParty_Click can stay in Save&amp;Exit mode when the save stops early.
        /// </summary>
        private bool partySaveSucceeded;

        /// <summary>
        /// The button caption is the state. "&amp;Edit" with a party name loads the editor. Any
        /// other combination runs the save branch, including "&amp;Edit" with an empty
        /// txtPartyName.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (this.btnEditParty.Text == "&Edit" && this.txtPartyName.Text != "")
            {
                
                // Zero makes the later SaveParty build an update for the current Fn_sysid instead
                // of an insert.
                FlgParty = 0;
                // The fields are filled only when the grid's current row is selected. Otherwise
                // they and index1 keep whatever they held before.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The id is quoted in the filter, and row[0] assumes the id matches a row in
                    // FMasterPurchase.
                    DataRow[] row = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    txtSuplName.Text = row[0]["Name"].ToString();
                    txtAddrr1.Text = row[0]["Address1"].ToString();
                    txtAddrr2.Text = row[0]["Address2"].ToString();
                    txtOtherLic.Text = row[0]["Lic"].ToString();
                    txtTin.Text = row[0]["Tin"].ToString();
                    txtSrin.Text = row[0]["Srin"].ToString();
                    txtTwnCty.Text = row[0]["Town"].ToString();
                    txtPhNo.Text = row[0]["telno"].ToString();
                }
                // The edit panel fills the area and the party grid is hidden. New stays disabled
                // so the same button can only save the party being edited.
                this.PanelPart.Visible = true;
                this.PanelParty.Visible = true;
                this.DgvParty.Visible = false;
                this.PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                this.btnEditParty.Text = "Save&Exit";
                this.btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                // On a failed save the caption stays "Save&Exit" and the panels stay open, so the
                // user can correct the fields and click again.
                if (!partySaveSucceeded)
                {
                    return;
                }
                this.btnEditParty.Text = "&Edit";
                this.PanelPart.Visible = false;
                this.PanelParty.Visible = false;
                this.DgvParty.Visible = false;
                this.btnNewParty.Enabled = true;
            }
        
        }

        /// <summary>
        /// Blanks every party field and the discount, and sets Fn_sysid to 0 and FlgParty to 1, so
        /// the next SaveParty inserts a new party.
        /// </summary>
        private void ClearParty()
        {
            this.txtAddrr1.Text = "";
            this.txtAddrr2.Text = "";
            this.txtOtherLic.Text = "";
            this.txtSuplName.Text = "";
            this.txtSrin.Text = "";
            this.txtTin.Text = "";
            this.txtTwnCty.Text = "";
            this.txtPhNo.Text = "";
            dblDisc.Value = 0.00;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Validates the name, sends the fields to GlobalClass.NewParty, and resolves the reply to
        /// an fn_sysid. It then copies that row from FMasterPurchase into the order header.
        /// partySaveSucceeded becomes true only if every step up to the end completes.
        /// </summary>
        private void SaveParty(int index)
        {
            partySaveSucceeded = false;

            // The blank check below runs on the text after ReplaceText, not on the raw textbox.
            string supname = GlobalClass.ReplaceText(txtSuplName.Text.ToString());

            // A blank name shows a message and returns focus, and partySaveSucceeded stays false.
            if (supname == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                this.txtSuplName.Focus();

            }
            else
            {
                string suplIe1;
                string suplIe2;
                string othLic;
                string tin;
                string srin;
                string town;
                string tel;
                double disc = dblDisc.Value;
                suplIe1 = txtAddrr1.Text.Trim();
                suplIe2 = txtAddrr2.Text.Trim();
                othLic = txtOtherLic.Text.Trim();
                tin = txtTin.Text.Trim();
                srin = txtSrin.Text.Trim();
                town = txtTwnCty.Text.Trim();
                tel = txtPhNo.Text.Trim();

                // Month, day and year are joined with slashes and no zero padding, so month 3 and
                // day 7 give "3/7/" followed by the year.
                string CreatedOn = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;

                string fields = "";
                string vaValues = "";
                // The supplier's fmaster values (a sundry creditor, group 17), as NewParty inserts or sets them.
                Func<string, string> q = v => v.Replace("'", "''");
                string data = "";

                // Insert mode passes eleven quoted values in a fixed order: name, two address
                // lines, town, tin, srin, licence, phone, the group 17, user id and branch id. The
                // user and branch ids are not passed through q. fields and vaValues add the
                // acyear, active and show columns.
                if (FlgParty == 1)
                {
                    data = "'" + q(supname) + "','" + q(suplIe1) + "','" + q(suplIe2) + "','" + q(town) + "','" + q(tin) + "','" + q(srin) + "','" + q(othLic) + "','" + q(tel) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    fields = "acyear,active,show";
                    vaValues = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // Update mode passes a column='value' assignment list, with "Fields" and
                // "show='1'" as the extra arguments. If FlgParty is neither 0 nor 1, data, fields
                // and vaValues all stay empty.
                if (FlgParty == 0)
                {
                    data = "fname='" + q(supname) + "',add1='" + q(suplIe1) + "',add2='" + q(suplIe2) + "',town='" + q(town) + "',tin='" + q(tin) + "',srin='" + q(srin) + "',lic1='" + q(othLic) + "',telno='" + q(tel) + "'";
                    fields = "Fields";
                    vaValues = "show='1'";
                }

                // The reply is either the party id as text or one of the two message strings
                // checked below.
                string retorned = GlobalClass.NewParty(data, fields, vaValues, supname, Fn_sysid, CreatedOn, town, FlgParty, disc);
                // For a duplicate name, the existing party's id comes from GlobalClass.GId, which
                // is then emptied. The code then falls through to load that existing party and
                // marks the save as succeeded.
                if (retorned == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    this.txtSuplName.Focus();

                }
                else if (retorned == "Remote Sever Error.")
                {
                    // Returns with partySaveSucceeded still false, so the editor stays open.
                    return;
                }

                else
                {
                    // Any other reply must be numeric. A non-numeric reply makes Convert.ToInt32
                    // throw.
                    Fn_sysid = Convert.ToInt32(retorned);
                }

                // Expects NewParty to have put the row into FMasterPurchase. If no row matches the
                // id, row[0] throws.
                DataRow[] row = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                Fn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                mobile= row[0]["Mobile"].ToString();
                txtPartyName.Text = row[0]["Name"].ToString();
                // The address lines are joined with "/", so "12 Main St" and an empty second line
                // show as "12 Main St/".
                txtAddress.Text = row[0]["Address1"] + "/" + row[0]["Address2"];
                txtTownCity.Text = row[0]["Town"].ToString();
                // Shows Tin, Pan and Lic joined with "/", with empty parts leaving adjacent
                // slashes.
                txtTinPanLi.Text = row[0]["Tin"].ToString() + "/" + row[0]["Pan"] + "/" + row[0]["Lic"];

                this.txtPartyName.SelectionStart = 0;
                // The selection length comes from GlobStr, not from the text just placed in
                // txtPartyName.
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
            
                // Fills the bill number and moves on to the bill date. Entering txtBillNo on the
                // way hides the party panels through txtBillNo_Enter.
                txtBillNo.Text = FetchLBillNo();
                txtBillDt.Focus();
                // Resetting to 0 makes later saves update this party rather than insert another
                // one.
                FlgParty = 0;
                partySaveSucceeded = true;
            }
        }

       
        /// <summary>
        /// Each KeyPress handler passes the key to GlobalClass.navi with the next control. The
        /// chain runs name, address 1, address 2, town, phone, tin, srin, licence, then discount.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtAddrr1);

        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtAddrr2);


        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtTwnCty);


        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtTin);


        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtSrin);


        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtOtherLic);


        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblDisc);


        }

        /// <summary>
        /// From the discount field, focus goes to New when it is enabled (adding a party) and to
        /// Edit otherwise, where Edit holds the Save&amp;Exit caption during editing.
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
        /// The product context menu opens only on a right click, only when the order grid has rows,
        /// and only when cell index 2 of the current row is selected.
        /// </summary>
        private void DGV_PurOrd_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    if (DGV_PurOrd.CurrentRow.Cells[2].Selected)
                    {
                     
                        cmAddProduct.Show(DGV_PurOrd, e.X, e.Y);
                    }
                

                }
            }
        }

        /// <summary>
        /// Reverses the locking done by btnUpdatePrd_Click, hides the stock panel, and returns
        /// focus to the product name box.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {

            this.panelTop.Enabled = true;
            this.panelNote.Enabled = true;
            this.panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();  
        }

        /// <summary>
        /// A right click on the product name box shows the same context menu as the order grid.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                cmAddProduct.Show(txt_prdName, e.X, e.Y);
                cmAddProduct.BringToFront();
                        
            }

        }

        /// <summary>
        /// Binds both combos to the current branch's rows, sorted by name. btnUpdatePrd_Click calls
        /// this first because it selects the product's group and manufacturer by id in these bound
        /// lists.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView Manufacture = new DataView(GlobalDataTable.Manufacture);
            Manufacture.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            Manufacture.Sort = "MfgName";
            CmbMFName.DataSource = Manufacture;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            DataView StockGroupDt = new DataView(GlobalDataTable.StockGroupDt);
            StockGroupDt.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            StockGroupDt.Sort = "StkGrpName";
            CmbGrpName.DataSource = StockGroupDt;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Entering the bill number closes the party editor and the party grid.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

       
        /// <summary>
        /// Reloads the product chosen in DGV_Prd from the database, fills Panel_StockInfo with it,
        /// and opens the panel over a locked form.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            
            // The product id is read from the "sysprd" cell of DGV_Prd's current row.
            sysprdGlobal = Convert.ToInt32(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
            // Inner joins against mfgmast and stkgroup mean a product without a matching
            // manufacturer or group returns no row. Rows are accepted for either the branch id or
            // the company id.
            string strsqlquery = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter sqldat = new SqlDataAdapter(strsqlquery, GlobalClassSqlSev.Sqlcon);
            sqldat.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqldat.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            sqldat.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtProduct = new DataTable();
            sqldat.Fill(dtProduct);
            // With no row, nothing is copied into the fields, but the panel still opens below.
            if (dtProduct.Rows.Count > 0)
            {
                txtUBarcode.Text = dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("unqbarcd")].ToString();
                // A stored "0" gives 0. Any other text is parsed as an integer, so an empty or
                // NULL value makes Convert.ToInt32 throw.
                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("unitid")].ToString()!="0")
                {
                   txtUnit.Value=Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("unitid")].ToString());
                }
                else
	            {
                    txtUnit.Value = 0;
	            }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

               
                // The pack, name and remark pass through GlobalClass.RetriveText before display.
                // Rack and barcode are shown as stored.
                txtPack.Text = GlobalClass.RetriveText(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prdremark")].ToString());

                txtSRack.Text = dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("SRack")].ToString();


                // A database NULL turns into an empty string through ToString, so NULL and empty
                // both give 0.00 here and in the rate checks that follow.
                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("mrp")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("opstk")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prate")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("retrate")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("stkrate")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("trnrate")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate1")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0.00;
                }

                if (dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate2")] != null && dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0.00;
                }
                // Works only because AddGroupsMfgName has already bound the combos with these id
                // columns as ValueMember.
                CmbGrpName.SelectedValue = dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("mfgid")].ToString();
                // Each of the three flag columns checks its box only when the stored text is
                // exactly "1". Any other value unchecks it.
                if ((dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("aldis")].ToString()) == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }

                if ((dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("keepstk")].ToString()) == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }

                if ((dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("txbfdis")].ToString()) == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The stored choices start at 1 while combo indexes start at 0, so a stored 1
                // selects the first item.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("SlRtOn")].ToString())-1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtProduct.Rows[0].ItemArray[dtProduct.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

            }

            // Locks the order form while the stock panel is open. Only btnExit_Click shown here
            // re-enables these panels.
            this.panelTop.Enabled = false;
            this.panelNote.Enabled = false;
            this.panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            // Places the panel 510 pixels left of panelTop's right edge, so a panelTop width of
            // 1200 puts it at Left 690.
            Panel_StockInfo.Left = panelTop.Width-510;
            txtPrd.Focus();  
        }

        /// <summary>
        /// Rebinds the party grid to FMasterPurchase sorted by name, closes the editor, resets both
        /// party buttons, and clears the edit fields.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataView DvParty = new DataView(GlobalDataTable.FMasterPurchase);
            if (DvParty.Count > 0)
            {
                DvParty.Sort = "Name";
            }
            DgvParty.DataSource = DvParty;            
            DgvParty.BringToFront();
            // Columns are hidden by name only once the grid has columns. Each name must exist in
            // FMasterPurchase or the indexer returns null.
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
                DgvParty.Columns["discntper"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;

            }
            txtPartyName.Text = "";
            txtPartyName.Focus();
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            // Runs last so FlgParty ends at 1 and the next save inserts a new party.
            ClearParty();
        }
    }
}
