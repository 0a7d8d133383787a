/*
 * Runs the supplier (party) section of a purchase challan form and its product-info panel.
 * SetDgvParty fills the party grid. The first click on the Edit button loads the selected party
 * into the entry panel and turns the caption to Save. The next click calls SaveParty, which builds
 * either a value list or an assignment list, hands it to GlobalClass.NewParty, and reloads the
 * saved row into the challan's party fields. FlgParty is shared by these methods: ClearParty sets
 * it to 1 for an insert, and editing or a finished save sets it to 0 for an update.
 * btnUpdatePrd_Click loads one stock item into Panel_StockInfo and disables the rest of the form,
 * and PrdInfoPanleClose enables it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio;

using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region Party Info Entry
        /// <summary>
        /// The button caption works as the mode switch. "&amp;Edit" opens the entry panel filled
        /// from the grid, and "&amp;Save" writes through SaveParty. Any other state, including the
        /// Edit caption with a blank party name, goes straight to the save path.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                // FlgParty 0 makes SaveParty build an update assignment list instead of an insert
                // value list.
                FlgParty = 0;
                // The entry fields are reloaded only when the grid's current row is actually
                // selected. Otherwise they, and Fn_sysid, keep whatever they already held.
                if (DgvParty.CurrentRow != null && DgvParty.CurrentRow.Selected == true)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Cell 0 holds fn_sysid, because SetDgvParty binds the grid with fn_sysid as
                    // its first selected column. This id is also what SaveParty passes to
                    // NewParty.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The party must belong to group 17 or 18 with actype 7, to the current
                    // branch, and have an fmtran row for the current accounting year. These
                    // filters are the same ones SetDgvParty uses.
                    SqlDataAdapter dtEdtParty = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    dtEdtParty.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    dtEdtParty.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    dtEdtParty.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    DataTable dtEdtP = new DataTable();
                    dtEdtParty.Fill(dtEdtP);
                    // With no matching row, the entry fields are left untouched, but the panel
                    // still opens below.
                    if (dtEdtP.Rows.Count > 0)
                    {
                        txtSuplName.Text = dtEdtP.Rows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = dtEdtP.Rows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = dtEdtP.Rows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = dtEdtP.Rows[0]["Lic"].ToString().Trim();
                        txtTin.Text = dtEdtP.Rows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = dtEdtP.Rows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = dtEdtP.Rows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = dtEdtP.Rows[0]["telno"].ToString().Trim();
                        txtSuplName.Focus();
                    }
                }

                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                // Docking the party panel to fill the form and bringing it to the front covers the
                // challan while editing. btnPCancel_Click and a finished save hide it again.
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();

                btnEditParty.Text = "&Save";
                // New Party stays disabled while the caption reads Save, so a new-party action
                // cannot start during an edit.
                btnNewParty.Enabled = false;
            }
            else
            {
                // The captions and panels below reset only when SaveParty runs to the end. On an
                // early return, such as on a blank name, the panel stays open for another try.
                SaveParty(index1);
                if (!partySaveDone) { return; }
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Resets the party entry panel for a fresh supplier. Fn_sysid 0 and FlgParty 1 make the
        /// next SaveParty insert instead of update.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Writes the entry panel through GlobalClass.NewParty and then copies the stored party
        /// back into the challan header. partySaveDone becomes true only if every step runs to the
        /// end. The index argument is not read here.
        /// </summary>
        private void SaveParty(int index)
        {
            // Cleared first so that btnEditParty_Click sees false on either early return: a blank
            // name or a server error reply.
            partySaveDone = false;
            string strSupName = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            if (strSupName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
                return;
            }
            string strAddr1 = txtAddrr1.Text.Trim();
            string strAddr2 = txtAddrr2.Text.Trim();
            string strOtherLic = txtOtherLic.Text.Trim();
            string strTin = txtTin.Text.Trim();
            string strSrin = txtSrin.Text.Trim();
            string strTown = txtTwnCty.Text.Trim();
            string strMobil = txtPhNo.Text.Trim();
            string UpIns = "";
            string strFld = "";
            string strVal = "";
            double dblCr = dblDisc.Value;
            // The month/day/year text has no zero padding, so the fifth of March is written as 3/5
            // followed by the year.
            string curDt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            string curTime = "";

            if (FlgParty == 1)
            {
                // Insert values follow this order: name, address 1, address 2, town, TIN, SRIN,
                // other licence, phone, then the fixed group '17', the user id and the branch id.
                // Each free-text value is escaped by SqlLiteral, so a quote such as it's becomes
                // it''s.
                UpIns = "'" + SqlLiteral(strSupName) + "','" + SqlLiteral(strAddr1) + "','" + SqlLiteral(strAddr2) + "','" + SqlLiteral(strTown) + "','" + SqlLiteral(strTin) + "','" + SqlLiteral(strSrin) + "','" + SqlLiteral(strOtherLic) + "','" + SqlLiteral(strMobil) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                // For an insert, strFld and strVal carry the extra columns (acyear, active, show)
                // and their values, '1' for both flags.
                strFld = "acyear,active,show";
                strVal = "'" + GlobalClass.GlobalAcYear + "','1','1'";
            }
            if (FlgParty == 0)
            {
                // For an update, the same data goes in as column=value pairs. strFld is only the
                // marker "Fields", and strVal adds show='1'.
                UpIns = "fname='" + SqlLiteral(strSupName) + "',add1='" + SqlLiteral(strAddr1) + "',add2='" + SqlLiteral(strAddr2) + "',town='" + SqlLiteral(strTown) + "',tin='" + SqlLiteral(strTin) + "',srin='" + SqlLiteral(strSrin) + "',lic1='" + SqlLiteral(strOtherLic) + "',telno='" + SqlLiteral(strMobil) + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                strFld = "Fields";
                strVal = "show='1'";
            }

            // NewParty returns either a message or the party's id as text. A FlgParty other than 0
            // or 1 would send empty lists.
            curTime = GlobalClass.NewParty(UpIns, strFld, strVal, strSupName, Fn_sysid, curDt, strTown, FlgParty, dblCr);
            // "Party Name Already Exists" takes the existing party's id from GlobalClass.GId and
            // clears GId so it is not read again. "Remote Sever Error." returns with partySaveDone
            // still false. Any other reply must parse as an integer id.
            if (curTime == "Party Name Already Exists")
            {
                Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
                txtSuplName.Focus();
            }
            else if (curTime == "Remote Sever Error.") { return; }
            else { Fn_sysid = Convert.ToInt32(curTime); }

            // Reloads the party by id with the grid's filters. If the party has no fmtran row for
            // the current year, nothing is copied into the header fields, though the save still
            // counts as done.
            SqlDataAdapter sqlPAdp = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
            sqlPAdp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqlPAdp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sqlPAdp.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
            DataTable dtGenP = new DataTable();
            sqlPAdp.Fill(dtGenP);
            if (dtGenP.Rows.Count > 0)
            {
                Fn_sysid = Convert.ToInt32(dtGenP.Rows[0]["fn_sysid"].ToString());
                mobile = dtGenP.Rows[0]["Mobile"].ToString();
                this.txtPartyName.Text = dtGenP.Rows[0]["Name"].ToString();
                // Address is shown as add1/add2, and the TIN field as tin/pan/lic joined by
                // slashes, so empty parts still leave their slashes, for example "//".
                txtAddress.Text = dtGenP.Rows[0]["Address1"].ToString() + '/' + dtGenP.Rows[0]["Address2"].ToString();
                txtTownCity.Text = dtGenP.Rows[0]["Town"].ToString();
                txtTinPanLi.Text = dtGenP.Rows[0]["Tin"].ToString() + '/' + dtGenP.Rows[0]["Pan"].ToString() + '/' + dtGenP.Rows[0]["Lic"].ToString();
            }
            txtPartyName.SelectionStart = 0;
            // The selection length comes from GlobStr rather than from the name just written into
            // txtPartyName.
            txtPartyName.SelectionLength = GlobStr.Length;
            SelRowIndex = 0;
            // Moving focus to txtBillNo fires txtBillNo_Enter, which hides the party panels.
            txtBillNo.Focus();
            // After any finished save, later saves from the Edit button update this party until
            // ClearParty sets the flag back to 1.
            FlgParty = 0;
            partySaveDone = true;
        }
        /// <summary>
        /// Set by SaveParty and read by btnEditParty_Click to decide whether to close the entry
        /// panel.
        /// </summary>
        private bool partySaveDone;
        /// <summary>
        /// Turns a stored 1-based rate-basis code into a combo index: 3 gives 2, and an empty value
        /// gives -1, which clears the selection. A database null also gives -1, because DBNull
        /// prints as an empty string.
        /// </summary>
        private static int RateBasisIndex(object value)
        {
            string text = value.ToString();
            return text == "" ? -1 : Convert.ToInt32(text) - 1;
        }
        /// <summary>
        /// Doubles every single quote so that text can sit inside a quoted SQL literal. Null is
        /// treated as empty.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// The KeyPress handlers chain the entry fields in this order: supplier name, address 1,
        /// address 2, town, phone, TIN, SRIN, other licence, discount. Each one passes the key and
        /// the next control in the chain to GlobalClass.navi after GlobalClass.LockCharacter.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);
        }
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
        }
        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTwnCty);
        }
        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }
        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }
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
        /// The last field hands on to New Party when that button is enabled, otherwise to the
        /// Edit/Save button. It does not call LockCharacter.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled == true) { GlobalClass.navi(e, btnNewParty); } else { GlobalClass.navi(e, btnEditParty); }
        }
        #endregion
        #region Add Product
        /// <summary>
        /// A right click opens the add-product menu only when the grid has rows and the
        /// product-name cell of the current row is selected.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0) 
                {
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                    {
                        cmAddProduct.Show(DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Undoes the lock set by btnUpdatePrd_Click by enabling the panels again and hiding
        /// Panel_StockInfo. It also enables PanelStkTop and shows PanelPrd, which that method does
        /// not change.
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

        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Binds the stock-group combo to the current branch's groups, sorted by name.
        /// btnUpdatePrd_Click then selects a group by its StkGrpId value.
        /// </summary>
        private void AddGroups()
        {
            DataView dvGrpTax = new DataView(GlobalDataTable.StockGroupDt);
            dvGrpTax.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvGrpTax.Sort = "StkGrpName";
            CmbGrpName.DataSource = dvGrpTax;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        /// <summary>
        /// Entering the bill number hides the party panels, so finishing SaveParty, which focuses
        /// this box, also closes them.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }
        /// <summary>
        /// Opens Panel_StockInfo filled with the product at GlobalClass.SetRowIndex in DGV_Prd. Any
        /// failure to read that row's sysprd, such as a bad index or a non-numeric value, only
        /// shows a message.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            
            ClearStockInfo();
            // flgPrd is set to 0 after ClearStockInfo runs, right before the stock fields are
            // filled from the query.
            flgPrd = 0;
            // Inner joins to mfgmast and stkgroup mean that a product with no matching
            // manufacturer or group returns no row. The product may belong to either the branch or
            // the company id.
            string instckinfo = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter sqlPrdAdp = new SqlDataAdapter(instckinfo, GlobalClassSqlSev.Sqlcon);
            sqlPrdAdp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sqlPrdAdp.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            sqlPrdAdp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtPrd = new DataTable();
            sqlPrdAdp.Fill(dtPrd);
            // With no row, the fields stay as ClearStockInfo left them, but the panel still opens
            // and the form is still locked below.
            if (dtPrd.Rows.Count > 0)
            {
                
                txtUBarcode.Text = dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("unqbarcd")].ToString();

                // A "0" unit or box gives 0 in the control. Any other value must parse as an
                // integer.
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }

                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtPack.Text = GlobalClass.RetriveText(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("SRack")].ToString();
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("mrp")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("opstk")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prate")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("retrate")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("stkrate")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("trnrate")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate1")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate2")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // The group is chosen by id text against the combo bound by AddGroups.
                this.CmbGrpName.SelectedValue = dtPrd.Rows[0]["stkgrpid"].ToString();
                
                // If dtLoginCompMfg has no row for the product's mfgid, indexing foundRows[0]
                // throws and the empty catch leaves txtMfgName and mfgid unchanged.
                try
                {
                    DataRow[] foundRows;
                    foundRows = dtLoginCompMfg.Select("mfgid = '" + dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = foundRows[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(foundRows[0]["mfgid"].ToString());
               
                }
                catch
                {
                }
                // Each flag column is checked only when it reads exactly "1". Any other value,
                // null included, unchecks it.
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // Stored rate-basis codes start at 1, so RateBasisIndex shifts them to combo
                // indexes that start at 0.
                cmbSRt.SelectedIndex = RateBasisIndex(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("SlRtOn")]);
                cmbStkRt.SelectedIndex = RateBasisIndex(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("StkRtOn")]);
                cmbTrRt.SelectedIndex = RateBasisIndex(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("TrnRtOn")]);
                cmbR1Rt.SelectedIndex = RateBasisIndex(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt1RtOn")]);
                cmbR2Rt.SelectedIndex = RateBasisIndex(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt2RtOn")]);
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("SlRt")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("StkRt")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("TrnRt")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt1Rt")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt2Rt")] != null && dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtPrd.Rows[0].ItemArray[dtPrd.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }


            }
            // These panels stay disabled until PrdInfoPanleClose runs, which confines input to the
            // stock panel.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;

            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
          
        }
        /// <summary>
        /// Abandons party entry: it reloads the grid, shows it again, restores both captions and
        /// buttons, and finally calls ClearParty so the next save is an insert.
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
        /// Loads every group 17/18, actype 7 party of the current branch that has an fmtran row for
        /// the current year, and binds them to DgvParty sorted by name.
        /// </summary>
        private void SetDgvParty()
        {
            SqlDataAdapter sqladp = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            sqladp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqladp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            DataTable dt = new DataTable();
            sqladp.Fill(dt);
            DataView dv = new DataView(dt);
            // Sorting is set only when rows exist. An empty view is bound unsorted.
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Hiding columns is skipped when the grid has none. The only columns left visible are
            // Name, Town and email. fn_sysid stays in the data for btnEditParty_Click to read.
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
        #endregion
    }
}
