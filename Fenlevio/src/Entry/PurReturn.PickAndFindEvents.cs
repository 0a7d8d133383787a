/*
 * Runs the supplier, product and invoice-search steps of the purchase-return entry form. Supplier
 * rows come from FMasterPurchase into DgvParty, and a double-click fills the party boxes, Fn_sysid
 * and mobile. A product double-click copies that product's columns into the current row of
 * DGV_Purchase. Typing in txtFind filters dtInv into DGV_Invoice. Pressing Enter in the note box
 * writes dtPurReturn to a branch- and year-named text file, and ClgFindGrd deletes that same file
 * and empties dtPurReturn.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    #region generate bill
    /// <summary>  
    /// generate bill.</summary>
    #endregion
    public partial class PurReturn : Form
    {
        #region clicking party cancel button
        #region function
        /// <summary> 
        /// btnPcancel_Click is used to clicking party cancel button.</summary>
        #endregion
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            // The party list is rebuilt unfiltered from FMasterPurchase, which drops any name
            // filter left by txtPartyName_Enter. The view is sorted by Name only when it has rows.
            DataView DV = new DataView(FMasterPurchase);
            if (DV.Count > 0)
            {
                DV.Sort = "Name";
            }
            DgvParty.DataSource = DV;
            // Each named column must exist in FMasterPurchase. The indexer gives null for an
            // unknown name, and setting Visible on null throws; this method has no catch.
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
            // The name box is cleared and both party panels are hidden, so the party list shows
            // again. The buttons get back their default captions, where & marks the Alt-key
            // letter.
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
        #endregion

        #region DGV_Prd cell double click
        #region function
        /// <summary> 
        /// DGV_Prd_CellDoubleClick is used to cell double click.</summary>
        #endregion
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking the header row gives RowIndex -1. Rows[-1] then throws, and the
                // empty catch ignores the click.
                int RIndex = e.RowIndex;
                GlobalClass.SetRowIndex = RIndex;
                txt_prdName.Text = DGV_Prd.Rows[RIndex].Cells["Product"].Value.ToString();
                // The test is on DGV_Prd's current row, but every value below is read from row
                // RIndex.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    // Values go into DGV_Purchase.CurrentRow. If the purchase grid has no current
                    // row, this first assignment throws and the catch leaves the grid untouched.
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[RIndex].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[RIndex].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[RIndex].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[RIndex].Cells["PrdCode"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                    // Each rate column follows the same rule. An empty product cell becomes the
                    // number 0, and any other value is copied as text. For example, "" gives 0 and
                    // "12.50" gives "12.50". DBNull.ToString() is "", so database nulls also
                    // become 0.
                    if (DGV_Prd.Rows[RIndex].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[RIndex].Cells["Pur Rate"].Value.ToString();

                    }
                    if (DGV_Prd.Rows[RIndex].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[RIndex].Cells["M R P"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[RIndex].Cells["Sale Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[RIndex].Cells["Stock Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[RIndex].Cells["Transfer Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[RIndex].Cells["Rate1"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[RIndex].Cells["Rate2"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RIndex].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[RIndex].Cells["Rate3"].Value.ToString();
                    }
                    // Tax id, tax description, psysid and sale discount skip the empty-to-zero
                    // rule, so an empty cell is copied as an empty string.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[RIndex].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[RIndex].Cells["taxdesc"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[RIndex].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[RIndex].Cells["Sale Discount"].Value.ToString();
                    // A newly picked product gets ColSType "6" and a white background. These are
                    // the same values toolStripMenuItem2_Click sets, so the row colour reflects
                    // the type.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    DGV_Purchase.Enabled = true;
                
                    // Hiding the product panel re-enables the grid, note and button panels, so the
                    // purchase grid accepts input again.
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // The cursor lands on the type column of the row just filled when that column
                    // is shown, and on the purchase rate otherwise. CIndex records the column for
                    // later key handling.
                    if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible == true)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                    // The rate-basis and rate-value fields are copied after the current cell
                    // moves. CurrentRow is still the row just filled, as the cell moved within it.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[RIndex].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[RIndex].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[RIndex].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[RIndex].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[RIndex].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[RIndex].Cells["Rt3RtOn"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[RIndex].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[RIndex].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[RIndex].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[RIndex].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[RIndex].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[RIndex].Cells["Rt3Rt"].Value.ToString();
                    // Focus goes back to the purchase grid so editing continues at the cell chosen
                    // above.
                    DGV_Purchase.Focus();
                }
                else
                {
                    // When DGV_Prd's current row is not selected, nothing is copied. Focus moves
                    // to the note box, and the note and tax panels replace the details panel and
                    // grid.
                    txtNote.Focus();
                    PanelNoteLeft.Visible = true;
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                }
            }
            catch { }
        }
        #endregion

        #region clg find grd
        #region function
        /// <summary> 
        /// ClgFindGrd is used to clearing find grid.</summary>
        #endregion
        private void ClgFindGrd()
        {
            // Closing the search view restores the main panels and the buttons first. Then the
            // backup file is removed and the in-memory return table is emptied.
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelNote.Visible = true;
            VisibleBtn();
            // The file name joins "PurRet", the branch id and the account year. For example,
            // GlobalBrID 3 and GlobalAcYear 7 give PurRet37.txt. This is the same name
            // txtNote_KeyPress writes. File.Delete does nothing when the file does not exist.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            dtPurReturn.Rows.Clear();
        }
        #endregion

        #region find text change
        #region function
        /// <summary> 
        /// txtFind_TextChanged is used to text change.</summary>
        #endregion
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // A new view is made on each keystroke, so each filter starts again from the whole
            // dtInv table.
            DataView DV_Find = new DataView(dtInv);
            // Single quotes are doubled so the typed text cannot end the string literal in the
            // RowFilter expression, and pattern characters are bracketed so they match literally.
            string find = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());
            // The five columns are prefix-matched and joined with or. Typing 12 matches a BillNo
            // of 1205 or a Name starting with 12. An empty box gives the pattern '%', which
            // matches every row where any of the five columns has a value.
            DV_Find.RowFilter = "[Bill Date] like '" + find + "%' or [BillNo] like '" + find + "%' or [Rcv Date] like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            // Row colours and button state are applied again after each rebinding, because the
            // grid rows are rebuilt from the new view.
            DGV_Invoice.DataSource = DV_Find;
            FindGridRowColour();
            BtnVisible();
        }
        #endregion

        #region pur. return key up
        #region function
        /// <summary> 
        /// PurReturn_KeyUp is used to key up.</summary>
        #endregion
        private void PurReturn_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape hides only PanelParty. PanelPart and DgvParty keep their current visibility.
            if (e.KeyCode == Keys.Escape)
            {
                PanelParty.Visible = false;
            }
        }
        #endregion

        #region txt_company key press
        #region function
        /// <summary> 
        /// txtCompany_KeyPress is used to key press.</summary>
        #endregion
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press is passed to GlobalClass.navi with btnSaveCompany as its second
            // argument.
            GlobalClass.navi(e, btnSaveCompany);
        }
        #endregion

        #region combo mfname Key Up
        #region function
        /// <summary> 
        /// CmbMFName_KeyUp is used to key up.</summary>
        #endregion
        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Control alone must be held, so Ctrl+Shift+N does not match. Keys.N has the
            // value 78, which Convert.ToChar turns into 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                // The KeyEventArgs is passed on as the EventArgs of the add-company button
                // handler.
                this.btnAddCompany_Click(sender, e);
            }
        }
        #endregion

        #region narration key press
        #region function
        /// <summary> 
        /// txtNote_KeyPress is used to key press.</summary>
        #endregion
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter. Other keys pass through without any of these calls.
            if (e.KeyChar == 13)
            {
                // The order is navigation to txtDiscp, then the two checks, then the backup write.
                // So the file is written after CheckInvMast and CheckInvTran have run.
                GlobalClass.navi(e, txtDiscp);
                CheckInvMast();
                CheckInvTran();
                // dtPurReturn is saved under the same branch- and year-based file name that
                // ClgFindGrd later deletes.
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }
        #endregion

        #region DGV_Party cell double click
        #region function
        /// <summary> 
        /// DgvParty_CellDoubleClick is used to cell double click.</summary>
        #endregion
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing happens unless the party grid's current row is selected.
                if (DgvParty.CurrentRow.Selected)
                {
                    int RIndex = e.RowIndex;
                    // Name and fn_sysid are read from the clicked row RIndex, not SelRowIndex.
                    txtPartyName.Text = DgvParty.Rows[RIndex].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell leaves Fn_sysid holding the previous party's id.
                    if (DgvParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";

                    if (txtPartyName.Text != "")
                    {
                        // The supplier is looked up again by id in the full table to fill address
                        // and tax details. If no row matches, dr1[0] throws and the catch reopens
                        // the party list so a party can be chosen again.
                        DataRow[] dr1 = FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        // Fn_sysid and the name are taken again from the matched table row, so the
                        // boxes show the stored values.
                        Fn_sysid = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                        mobile = dr1[0]["Mobile"].ToString();
                        txtPartyName.Text = dr1[0]["Name"].ToString();
                        // The address is shown as Address1/Address2, for example 12 Main St/Block
                        // B. Tax ids are shown as Tin/Pan/Lic, so empty parts leave bare slashes
                        // such as //.
                        txtAddress.Text = dr1[0]["Address1"].ToString() + "/" + dr1[0]["Address2"].ToString();
                        txtTownCity.Text = dr1[0]["Town"].ToString();
                        txtTinPanLi.Text = dr1[0]["Tin"].ToString() + "/" + dr1[0]["Pan"].ToString() + "/" + dr1[0]["Lic"].ToString();
                    }
                    else
                    {
                        // This branch runs only when the row's Name is empty. An empty fn_sysid
                        // then makes Convert.ToInt32 throw, and the catch reopens the party panel.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[RIndex].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[RIndex].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[RIndex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[RIndex].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[RIndex].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[RIndex].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[RIndex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[RIndex].Cells["Lic"].Value.ToString();
                    }

                    // The selection length comes from GlobStr, not from the party name just set.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    // SelRowIndex is reset to 0 before focus moves on to the bill number.
                    SelRowIndex = 0;
                    txtBillNo.Focus();
                }
            }
            catch
            {
                // Any failure in the block reopens the party list through showPartyPanel,
                // including a missing match or a bad id.
                showPartyPanel();
            }
        }
        #endregion

        #region text_prod key up
        #region function
        /// <summary> 
        /// txt_prdName_KeyUp is used to text key up.</summary>
        #endregion
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region bill to regd. gst click
        #region function
        /// <summary> 
        /// purchaseReturnToolStripMenuItem_Click is used for click.</summary>
        #endregion
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current purchase row is marked with ColSType "12" and a pink background.
            // toolStripMenuItem2_Click sets it back to "6" and white.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 12.ToString();
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
            }
        }
        #endregion

        #region bill to non.regd. gst click
        #region function
        /// <summary> 
        /// toolStripMenuItem2_Click is used for click.</summary>
        #endregion
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // This restores the same type and colour a newly picked product gets.
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion

        #region new prod. click
        #region function
        /// <summary> 
        /// cmNewPrd_Click is used for click.</summary>
        #endregion
        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            // Stock details are cleared and the group and manufacturer lists are loaded before the
            // stock panel opens.
            ClearStockInfo();
            AddGroupsMfgName();
            // All four main panels are disabled, so only Panel_StockInfo takes input while it is
            // open.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;

            // The stock panel's left edge is placed 510 pixels in from panelTop's right edge. For
            // example, a width of 1200 gives Left 690.
            Panel_StockInfo.Left = panelTop.Width - 510;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }
        #endregion

        #region txtparty name enter
        #region function
        /// <summary> 
        /// txtPartyName_Enter is used for enter.</summary>
        #endregion
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // Entering the party box binds DgvParty to FMasterPurchase again.
            DataView dv = new DataView(FMasterPurchase);
            if (txtPartyName.Text != "")
            {
                // gbstr keeps the trimmed name, and txt_prdName_TextChanged also resets it. Typing
                // Ra lists only names starting with Ra, in table order, because no sort is set
                // when filtering.
                gbstr = txtPartyName.Text.Trim();
                dv.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
            }
            else
            {
                // With an empty box the full list is shown, sorted by Name when it has rows.
                if (dv.Count > 0)
                {
                    dv.Sort = "Name";
                }
            }
            DgvParty.DataSource = dv;
        }
        #endregion

        #region text_prod text change
        #region function
        /// <summary> 
        /// txt_prdName_TextChanged is used to text change.</summary>
        #endregion
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // This runs only while the product panel is open. Whitespace-only text such as two
            // spaces is replaced by an empty string, and the shared search string gbstr is
            // cleared.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            } 
        }
        #endregion
    }
}
