/*
 * Runs the party entry panel and the product stock-info panel of the sales return form. ClearParty
 * sets FlgParty to 1, so SaveParty builds an insert value list. After a save SaveParty sets
 * FlgParty to 0, so later saves on the same entry build an update set list instead. The KeyPress
 * handlers move focus through the party fields in a fixed order ending at the New Party or Edit
 * button. btnUpdatePrd_Click loads one product by sysprd into the stock-info panel and disables
 * the other panels until PrdInfoPanleClose enables them again.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Empties the party inputs and the discount, resets Fn_sysid to 0 and sets FlgParty to 1,
        /// so the next SaveParty takes the insert branch rather than updating the party last saved.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = string.Empty;
            txtSuplName.Text = "";
            txtSrin.Text = string.Empty;
            txtTin.Text = string.Empty;
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0.00;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Checks the name, builds the SQL fragments for GlobalClass.NewParty according to
        /// FlgParty, and keeps the returned id or the existing id on a duplicate name. It then
        /// fills the bill's party boxes from the matching row of GlobalDataTable.FMastersale.
        /// </summary>
        private void SaveParty(int index)
        {
            String SuplNm = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // Only the name is checked here; every other party field may be empty and is sent as
            // an empty quoted value.
            if (SuplNm == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                String Addr1 = GlobalClass.ReplaceText(txtAddrr1.Text.Trim());
                String Addr2 = GlobalClass.ReplaceText(txtAddrr2.Text.Trim());
                String Lic = GlobalClass.ReplaceText(txtOtherLic.Text.Trim());
                String Tin = GlobalClass.ReplaceText(txtTin.Text.Trim());
                String Srin = GlobalClass.ReplaceText(txtSrin.Text.Trim());
                String Town = GlobalClass.ReplaceText(txtTwnCty.Text.Trim());
                String Phone = GlobalClass.ReplaceText(txtPhNo.Text.Trim());
                double Disc = dblDisc.Value;
                String Fields = "";
                // Built as month/day/year without zero padding, so the 7th day of the 3rd month
                // gives "3/7/" followed by the year.
                string ad = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
                String Fts1 = "";
                String Fts2 = "";
                // Insert mode: Fields is a quoted value list in the order name, address 1, address
                // 2, town, tin, srin, licence, phone, group, user, branch. Fts1 and Fts2 add the
                // acyear, active and show columns with their values.
                if (FlgParty == 1)
                {
                    Fields = "'" + SuplNm + "','" + Addr1 + "','" + Addr2 + "','" + Town + "','" + Tin + "','" + Srin + "','" + Lic + "','" + Phone + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    Fts1 = "acyear,active,show";
                    Fts2 = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // Update mode: Fields holds the same values as a column=value set list, Fts1 holds
                // the literal text "Fields" and Fts2 a show='1' clause. If FlgParty is neither 0
                // nor 1, all three strings stay empty when passed on.
                if (FlgParty == 0)
                {
                    Fields = "fname='" + SuplNm + "',add1='" + Addr1 + "',add2='" + Addr2 + "',town='" + Town + "',tin='" + Tin + "',srin='" + Srin + "',lic1='" + Lic + "',telno='" + Phone + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    Fts1 = "Fields";
                    Fts2 = "show='1'";
                }
                // The result is treated as the party id unless it is one of the two messages
                // checked below. Any other non-numeric text would make Convert.ToInt32 throw.
                String Result = GlobalClass.NewParty(Fields, Fts1, Fts2, SuplNm, Fn_sysid, ad, Town, FlgParty, Disc);
                // On a duplicate name, the existing party's id is taken from GlobalClass.GId,
                // which is then emptied so a later call does not pick it up again. The method
                // still goes on to load that party into the header boxes below.
                if (Result == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                {
                    // On this message the method returns at once, leaving Fn_sysid, FlgParty and
                    // the header boxes unchanged.
                    if (Result == "Remote Sever Error.")
                    {
                        return;
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(Result);
                    }
                }
                // Looks the party up by id in the shared table. When no row matches, Fn_sysid
                // keeps the value set above and the header boxes keep their previous text.
                DataRow[] FindRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                if (FindRows.Length > 0)
                {
                    Fn_sysid = Convert.ToInt32(FindRows[0]["fn_sysid"].ToString());
                    mobile = FindRows[0]["Mobile"].ToString();
                    txtPartyName.Text = FindRows[0]["Name"].ToString();
                    // The two address lines are joined with a slash, so an empty second line
                    // leaves a trailing slash, e.g. "Main Rd/".
                    txtAddress.Text = FindRows[0]["Address1"].ToString() + "/" + FindRows[0]["Address2"].ToString();
                    txtTownCity.Text = FindRows[0]["Town"].ToString();
                    // Three columns are joined with slashes, so a row with Tin "T1", empty Pan and
                    // Lic "L1" shows "T1//L1".
                    txtTinPanLi.Text = FindRows[0]["Tin"].ToString() + "/" + FindRows[0]["Pan"].ToString() + "/" + FindRows[0]["Lic"].ToString();
                }
                txtPartyName.SelectionStart = 0;
                // The selection length comes from GlobStr, a field set elsewhere, not from the
                // length of the text just placed in the box.
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillDt.Focus();
                // With the flag at 0, a further SaveParty on the same entry goes through the
                // update branch for Fn_sysid until ClearParty sets it back to 1.
                FlgParty = 0;
            }
        }
        /// <summary>
        /// Each party field passes its key press to GlobalClass.LockCharacter and then to
        /// GlobalClass.navi with the next control. This gives the order name, address 1, address 2,
        /// town, phone, tin, srin, licence, discount.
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
        /// The discount field skips LockCharacter and moves on to New Party while that button is
        /// enabled, otherwise to Edit.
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
        /// The add-product menu opens on a right click only when the grid has rows and the product
        /// name cell of the current row is selected.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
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
        /// Enables again the four panels that btnUpdatePrd_Click disables, hides the stock-info
        /// panel and returns focus to the product name box. It also enables PanelStkTop and shows
        /// PanelPrd.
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
        /// Binds the group combo to a view of StockGroupDt filtered to the current branch and
        /// sorted by name. Its StkGrpId value member is what btnUpdatePrd_Click selects through
        /// SelectedValue.
        /// </summary>
        private void AddGroups()
        {
            DataView dv = new DataView(GlobalDataTable.StockGroupDt);
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        /// <summary>
        /// Entering the bill number hides the party panels and the party list, so they do not stay
        /// open over the bill fields.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }
        /// <summary>
        /// Loads the product in row GlobalClass.SetRowIndex of DGV_Prd into the stock-info panel
        /// for editing and sets flgPrd to 0.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            // Any failure to read the sysprd cell is reported as no product selected, and the
            // panel does not open. This covers no row at that index, a null value or non-numeric
            // text.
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
            flgPrd = 0;
            // The product must belong to the current branch or the company id and must join to
            // both a manufacturer and a stock group. Otherwise no row comes back and the panel
            // opens with the values ClearStockInfo left.
            string qry = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName " +
                           ",stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt" +
                           ",stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +
                           "from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid " +
                           "and stockinfo.brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "') and stockinfo.sysprd='" + sysprdGlobal + "'";
            SqlDataAdapter sda = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                // Unit and box are read as integers; the text "0" is set straight to 0 without
                // conversion.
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
                // Each rate falls back to 0 when its text is empty. A database null's ToString
                // gives an empty string, so a null column also lands on 0.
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
                // Selects through the combo's StkGrpId value member, which AddGroups binds to the
                // branch-filtered group view.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                // If the manufacturer id is not in dtLoginCompMfg, DrSale[0] throws and the
                // exception is swallowed. txtMfgName and mfgid then keep the values they had
                // before.
                try
                {
                    DataRow[] DrSale = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = DrSale[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(DrSale[0]["mfgid"].ToString());
                }
                catch
                {
                }
                // Each flag column is compared with the text "1"; any other value, including null,
                // leaves the box unchecked.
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
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // The *RtOn columns count from 1 while combo indexes count from 0, so a stored 2
                // selects the second entry, index 1.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;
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
            // The other panels are disabled even when no row was found, so the stock-info panel
            // stays the only active area until btnExit_Click calls PrdInfoPanleClose.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }
        /// <summary>
        /// Cancels party entry: reloads and shows the party list, empties the name box and hides
        /// both party panels. It restores and enables the two button captions, then calls
        /// ClearParty to return to new-party mode.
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
        /// Binds DgvParty to a view of the reloaded FMastersale and hides the detail columns,
        /// leaving the name and the remaining columns visible.
        /// </summary>
        private void SetDgvParty()
        {
            // The shared party list is loaded again as the login and the party box load it,
            // not appended to, so no party shows twice and the credit customers stay.
            l1.fetchfname();
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            // The sort by Name is set only when the view has rows.
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Column hiding runs only when binding has produced columns. It also turns off the
            // blank new row so the list holds only real parties.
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
