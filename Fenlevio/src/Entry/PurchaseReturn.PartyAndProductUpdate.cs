/*
 * Handles the supplier (party) entry panel and the product-edit panel of the purchase return form.
 * A party is typed into the entry fields and saved through GlobalClass.NewParty. It is then looked
 * up in the shared GlobalDataTable.FMasterPurchase table, which SetDgvParty fills, to copy its
 * details into the header boxes. FlgParty is shared state: ClearParty sets it to 1, SaveParty
 * builds insert-style fragments when it is 1 and update-style fragments when it is 0, and sets it
 * to 0 after a save. For a product, one stockinfo row is loaded by sysprd into Panel_StockInfo
 * while the other panels are disabled, and PrdInfoPanleClose turns them back on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Blanks every supplier entry box and sets the discount to zero. Fn_sysid goes to 0 and
        /// FlgParty to 1, so the next SaveParty builds the insert-style value list for a new party
        /// rather than an update.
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
        /// Checks the supplier name and runs every field through GlobalClass.ReplaceText. It builds
        /// quoted SQL fragments according to FlgParty and hands them to GlobalClass.NewParty, then
        /// reads the returned id or message. Finally it copies the cached party row into the header
        /// boxes and moves focus to the bill date.
        /// </summary>
        private void SaveParty(int index)
        {
            string partyname = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // The save stops only when the name is an exactly empty string after ReplaceText; the
            // message is shown and focus returns to the name box before anything is sent.
            if (partyname == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
                return;
            }

            // These values are trimmed before escaping, but the party name above is not trimmed;
            // all of them end up inside single-quoted SQL text.
            string address1 = GlobalClass.ReplaceText(txtAddrr1.Text.Trim());
            string address2 = GlobalClass.ReplaceText(txtAddrr2.Text.Trim());
            string lic = GlobalClass.ReplaceText(txtOtherLic.Text.Trim());
            string tin = GlobalClass.ReplaceText(txtTin.Text.Trim());
            string srin = GlobalClass.ReplaceText(txtSrin.Text.Trim());
            string town = GlobalClass.ReplaceText(txtTwnCty.Text.Trim());
            string mobile = GlobalClass.ReplaceText(txtPhNo.Text.Trim());
            double disc = dblDisc.Value;

            string fieldvalues = "";
            string fields = "";
            string values = "";
            char separator = '/';
            // Builds month/day/year with no zero padding, separated by '/', so single-digit months
            // and days stay one character long.
            string date = DateTime.Now.Month + separator.ToString() + DateTime.Now.Day + separator.ToString() + DateTime.Now.Year ;

            // Insert form: a positional value list in the order name, add1, add2, town, tin, srin,
            // lic, mobile, group 17, user id, branch id, plus a separate column list (acyear,
            // active, show) with its own matching values.
            if (FlgParty == 1)
            {
                fieldvalues = "'" + partyname + "','" + address1 + "','" + address2 + "','" + town + "','" + tin + "','" + srin + "','" + lic + "','" + mobile + "','" + "17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                fields = "acyear,active,show";
                values = "'" + GlobalClass.GlobalAcYear + "','" + "1','" + "1'";
            }
            // Update form: column=value assignments for the same data, with group fixed to 17. If
            // FlgParty were neither 0 nor 1, all three strings would stay empty when passed on.
            if (FlgParty == 0)
            {
                fieldvalues = "fname='" + partyname + "',add1='" + address1 + "',add2='" + address2 + "',town='" + town + "',tin='" + tin + "',srin='" + srin + "',lic1='" + lic + "',telno='" + mobile + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                fields = "Fields";
                values = "show='" + "1'";
            }

            // Fn_sysid is 0 for a new party and the stored id when editing. The returned string is
            // either one of the two messages tested below or the party id as text.
            string returnMessage = GlobalClass.NewParty(fieldvalues, fields, values, partyname, Fn_sysid, date,town, FlgParty,disc);

            if (returnMessage == "Party Name Already Exists")
            {
                // On a duplicate name the existing party's id is taken from GlobalClass.GId, which
                // is then cleared so a later call does not pick up the same id. Execution
                // continues and loads that existing party into the header.
                Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
                txtSuplName.Focus();
            }
            else if(returnMessage == "Remote Sever Error.")
            {
                // On a server error the method leaves the form and FlgParty as they were, so the
                // user can retry the same save.
                return;
            }
            else
            {
                // Any other reply is parsed as the new id; Convert.ToInt32 throws FormatException
                // if it is not numeric.
                Fn_sysid = Convert.ToInt32(returnMessage);
            }
            // The header is filled only if the cached FMasterPurchase table already holds a row
            // with this id. If it has no such row, the header boxes keep their previous text,
            // though FlgParty is still set to 0 below.
            DataRow[] row = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
            if (row.Length > 0)
            {
                Fn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                this.mobile = row[0]["Mobile"].ToString(); ;
                txtPartyName.Text = row[0]["Name"].ToString();
                // Joins the fields with slashes: address lines 'A' and 'B' show as "A/B", and tin,
                // pan and lic of 'T', 'P' and 'L' show as "T/P/L".
                txtAddress.Text = row[0]["Address1"].ToString() + "/" + row[0]["Address2"].ToString();
                txtTownCity.Text = row[0]["Town"].ToString();
                txtTinPanLi.Text = row[0]["Tin"].ToString() + "/" + row[0]["Pan"].ToString() + "/" + row[0]["Lic"].ToString();
            }

            // Highlights the leading GlobStr.Length characters of the party name; GlobStr is a
            // form field.
            txtPartyName.SelectionStart = 0;
            txtPartyName.SelectionLength = GlobStr.Length;
            SelRowIndex = 0;

            txtBillDt.Focus();
            // After a save the panel is in edit mode, so saving again sends update-style fragments
            // for the same Fn_sysid.
            FlgParty = 0;

        }
        /// <summary>
        /// Each party field's KeyPress runs GlobalClass.LockCharacter and then GlobalClass.navi
        /// toward the next box. Focus moves name → address 1 → address 2 → town → phone → tin →
        /// srin → license → discount.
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
        /// The discount box skips LockCharacter. Its next stop is the New Party button when that is
        /// enabled, otherwise the Edit button.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled == true)
                GlobalClass.navi(e, btnNewParty);
            else
                GlobalClass.navi(e, btnEditParty);

        }
        /// <summary>
        /// A right-click opens the add-product context menu at the mouse point, but only when the
        /// grid has rows and the current row's product-name cell is selected.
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
                        cmAddProduct.Show(this.DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Undoes the panel locking done by btnUpdatePrd_Click: the four form panels are enabled
        /// again, the stock info panel is hidden and focus returns to the product search box. It
        /// also enables PanelStkTop and shows PanelPrd.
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
        /// The point is relative to txt_prdName, so the menu appears at the cursor over that box.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(this.txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Binds the group combo to a view of StockGroupDt filtered to the current branch and
        /// sorted by name. StkGrpId is the value member, which is what btnUpdatePrd_Click matches
        /// through SelectedValue, so this binding has to exist first for the group to show.
        /// </summary>
        private void AddGroups()
        {
            DataView dataView = new DataView(GlobalDataTable.StockGroupDt);
            dataView.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dataView.Sort = "StkGrpName";
            CmbGrpName.DataSource = dataView;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Entering the bill number hides the party entry panels and the party grid.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Reads the chosen product's sysprd from DGV_Prd at GlobalClass.SetRowIndex. It loads that
        /// product's stockinfo row into the stock info panel and locks the rest of the form until
        /// PrdInfoPanleClose runs.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here is reported as "Select one product.": a row index out of range,
                // a null cell, or a non-numeric value.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            
            
            // The panel is cleared and flgPrd set to 0 before loading, so fields absent from the
            // query start from their cleared state.
            ClearStockInfo();
            flgPrd = 0;
                      

            DataTable dtUpdate = new DataTable();
            string strqryString;
            // Inner-joins stockinfo with mfgmast and stkgroup on their ids, so a product whose
            // manufacturer or group row is missing returns nothing. The branch test accepts rows
            // stored under either the branch id or the company id.
            strqryString = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName ,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";            
            SqlDataAdapter myAdapter = new SqlDataAdapter();
                           

            myAdapter = new SqlDataAdapter(strqryString, GlobalClassSqlSev.Sqlcon);
            myAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            myAdapter.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            myAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            myAdapter.Fill(dtUpdate);

            // With no matching row all fields keep their cleared values, but the panel below still
            // opens.
            if (dtUpdate.Rows.Count > 0)
            {

                txtUBarcode.Text = dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("unqbarcd")].ToString();
                // unitid and box map "0" straight to 0; any other text is parsed as an integer.
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("unitid")].ToString() != "0")
                { txtUnit.Value = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("unitid")].ToString()); }
                else
                { txtUnit.Value = 0; }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("box")].ToString() != "0")
                { txtBox.Value = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("box")].ToString()); }
                else
                { txtBox.Value = 0; }
                // Text columns pass through GlobalClass.RetriveText before display; SRack is shown
                // as stored.
                txtPack.Text = GlobalClass.RetriveText(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("SRack")].ToString();
                // A database NULL arrives as DBNull, which is not null but turns into "" through
                // ToString(). The empty-string test is therefore what sends NULL amounts to 0, and
                // the same pattern repeats for every rate below.
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("mrp")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("opstk")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prate")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("retrate")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("stkrate")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("trnrate")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate1")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate2")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                
                // Selects the stock group by id through the combo's StkGrpId value member.
                CmbGrpName.SelectedValue = dtUpdate.Rows[0]["stkgrpid"].ToString();
                try
                {
                    // The manufacturer name comes from dtLoginCompMfg, not the joined MfgName
                    // column. If no row matches, row[0] throws and the empty catch leaves
                    // txtMfgName and mfgid as they were.
                    DataRow[] row = dtLoginCompMfg.Select("mfgid = '" + dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = row[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(row[0]["mfgid"].ToString());

                }
                catch
                { }

                // Flag columns check their box only for the exact text "1"; any other value,
                // including empty, unchecks it.
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("aldis")].ToString() == "1")
                { chkAlwDisc.Checked = true; }
                else { chkAlwDisc.Checked = false; }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("keepstk")].ToString() == "1")
                { chkKeepStk.Checked = true; }
                else { chkKeepStk.Checked = false; }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("txbfdis")].ToString() == "1")
                { chkTaxBDisc.Checked = true; }
                else { chkTaxBDisc.Checked = false; };
                
                // The *RtOn columns are 1-based choices, so each combo index is the value minus
                // one: a stored 2 selects index 1, the second item. A stored 0 gives -1, which
                // leaves the combo with no selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("SlRt")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("StkRt")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("TrnRt")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt1Rt")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt2Rt")] != null && dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtUpdate.Rows[0].ItemArray[dtUpdate.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }

            // The form panels stay disabled while the stock info panel is open. The Exit button
            // goes through PrdInfoPanleClose to re-enable them.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

        }

        /// <summary>
        /// Cancels party entry. It reloads the party list, empties the name box, hides the entry
        /// panels, shows the grid and restores both button captions (the &amp; marks the access
        /// key). ClearParty then resets FlgParty to 1.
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
        /// Loads the branch's parties for the current accounting year into the shared
        /// FMasterPurchase table and shows them in DgvParty sorted by name. SaveParty reads that
        /// same table by fn_sysid.
        /// </summary>
        private void SetDgvParty()
        {
            SqlDataAdapter myAdapter = new SqlDataAdapter();

            // Returns parties in groups 17 or 18 whose group has actype 7 (SaveParty creates
            // parties in group 17). Name and town are right-trimmed, and the aliases match the
            // column names SaveParty reads back.
            string qryString = "select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)";
            myAdapter = new SqlDataAdapter(qryString, GlobalClassSqlSev.Sqlcon);
            myAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            myAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // Fill adds the query's rows to the existing shared table rather than creating a new
            // one.
            myAdapter.Fill(GlobalDataTable.FMasterPurchase);

            DataView dataView = new DataView(GlobalDataTable.FMasterPurchase);
            // A sort is set only when the view has rows.
            if (dataView.Count > 0)
            {                    
                dataView.Sort = "Name";
            }
            DgvParty.DataSource = dataView;

            // Hides the id and detail columns, leaving Name, Town and email visible. Blocks the
            // empty new-row line so only existing parties can be chosen.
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
    }
}
