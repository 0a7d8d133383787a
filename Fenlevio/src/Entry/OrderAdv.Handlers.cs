/*
 * Handles the order screen's side panels and party entry. One part resets and opens a stock-info
 * panel. Another applies column choices from a checklist to DGVOrdInv and writes them as config
 * updates to the local SQLite store. A cancel deletes the order draft files before clearing. A
 * KeyPress chain steps through the party fields, and a panel saves a manufacturer. Party create
 * and edit share Fn_sysid, FlgParty and index1: ClearParty puts SaveParty in insert mode, the Edit
 * button puts it in update mode. Each button saves on its second click, when its caption reads
 * Save&Exit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    // Handlers and helpers that the designer parts and methods of this screen name but no piece
    // holds; written after the same members of the sibling bill screen SalesSqlite. The column
    // settings are this screen's (config vctype 8), its draft files are the Order ones, and a
    // cancelled cancel returns to the party name as Clear does.
    public partial class OrderAdv
    {
        /// <summary>
        /// Resets every field of the stock-info panel to its starting state, so the panel always
        /// opens blank whatever product was entered before.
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
            // chkAlwDisc and chkTaxBDisc start ticked and chkKeepStk unticked; these are the
            // defaults a new product gets unless the user changes them.
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            // The rate combos are set by item position, not value: cmbSRt to its first item, the
            // other four to their third. Reordering the items in the designer changes which option
            // becomes the default.
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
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
            // Collapses the formula expander so the panel opens in its short form.
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;

            // Focus goes to txtPrd and flgPrd is left at 1 as the last step of the reset.
            txtPrd.Focus();
            flgPrd = 1;

        }
        /// <summary>
        /// Opens the stock-info panel over the order form as a modal step: the four main panels are
        /// disabled, so only the stock panel takes input until something enables them again.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            paneltop.Enabled = false;
            panelgrid.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            // BringToFront is needed because the panel shares space with the disabled panels and
            // would otherwise stay hidden behind them.
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            ClearStockInfo();
            // ClearStockInfo has just focused txtPrd; this call runs after it, so the caret ends
            // in txtProduct.
            txtProduct.Focus();
        }
        /// <summary>
        /// Lets the Up arrow leave the note box and go back into the order grid.
        /// </summary>
        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 38 is the Up arrow key (Keys.Up).
            if (e.KeyValue == 38)
            {
                DGVOrdInv.Focus();
                // Jumps to the product-name cell of the first row; this requires DGVOrdInv to have
                // a row 0. colindx is kept in step with the column that now holds the current
                // cell.
                DGVOrdInv.CurrentCell = DGVOrdInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVOrdInv.Columns["ColPrdName"].Index;

            }
        }
                /// <summary>
                /// With flgConfig at 0 it only shows the column checklist. Otherwise it applies the
                /// checklist: each ticked item shows its grid column and queues an update setting
                /// active=1, and each unticked item hides it and queues active=0. The width of
                /// every visible column is then queued, and the batch runs on the local SQLite
                /// database.
                /// </summary>
                private void tSMI_Save_Click(object sender, EventArgs e)
        {
            // flgConfig decides whether this click opens the checklist panel or saves what was
            // picked in it.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                // macadd and intSelItem are declared up front; intSelItem is reused below as the
                // width of each visible column.
                string macadd = GlobalClass.GetMACAddress();
                string columnActiveSql = "";
                string strLocSer = "";
                int intChk = 0;
                int ind = -1;
                string strChkName = "";
                int intSelItem = 0;
                // Walks every checklist item by index j, with intChk pointing at the next entry of
                // CheckedIndices. Because CheckedIndices is in ascending order, j equals that
                // entry exactly when item j is ticked. Example with four items and ticks on 1 and
                // 3: j=0 sees ind 1 and hides; j=1 matches and shows, intChk becomes 1; j=2 sees
                // ind 3 and hides; j=3 matches and shows.
                for (int j = 0; j < chklPrdLis.Items.Count; j++)
                {
                    try
                    {
                        // Once every ticked index has been used, CheckedIndices[intChk] is out of
                        // range and the catch swallows it. ind keeps the last ticked index, which
                        // is below j, so every remaining item goes to the hide branch.
                        ind = chklPrdLis.CheckedIndices[intChk];
                        strChkName = chklPrdLis.Items[chklPrdLis.CheckedIndices[intChk]].ToString();
                    }
                    catch
                    {
                    }

                    // strChkName here is the ticked item's text read in the try, which is the same
                    // item as j when they match.
                    if (j == ind)
                    {
                        // Item text must equal a case label exactly. An item whose text matches no
                        // label changes no column and adds no SQL.
                        switch (strChkName)
                        {
                            case "Sl.No":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSlno"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSlno';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Product Name":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPrdName"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPrdName';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Packing":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPacking"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPacking';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Product Code":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPrdCode"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPrdCode';";
                                strLocSer += columnActiveSql;
                                break;
                            case "HSN":
                                ((DataGridViewX)DGVOrdInv).Columns["ColHsnCode"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColHsnCode';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Type":
                                ((DataGridViewX)DGVOrdInv).Columns["ColType"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColType';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Size":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSize"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSize';";
                                strLocSer += columnActiveSql;
                                break;
                            case "M.R.P":
                                ((DataGridViewX)DGVOrdInv).Columns["ColMRP"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColMRP';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Rate":
                                ((DataGridViewX)DGVOrdInv).Columns["ColRate"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColRate';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Qnty":
                                ((DataGridViewX)DGVOrdInv).Columns["ColQnty"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColQnty';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Free":
                                ((DataGridViewX)DGVOrdInv).Columns["ColFree"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColFree';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Disc%":
                                ((DataGridViewX)DGVOrdInv).Columns["ColDisc"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "S.Disc":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSDisc"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "S.Disc%":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSDisc"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Disc.Amt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColDiscAmt"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColDiscAmt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Tax Desc.":
                                ((DataGridViewX)DGVOrdInv).Columns["ColTax"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColTax';";
                                strLocSer += columnActiveSql;
                                break;
                            case "TaxAmt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColTaxamt"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColTaxamt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Amount":
                                ((DataGridViewX)DGVOrdInv).Columns["ColAmount"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColAmount';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Unit":
                                ((DataGridViewX)DGVOrdInv).Columns["ColUnit"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColUnit';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Box":
                                ((DataGridViewX)DGVOrdInv).Columns["ColBox"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColBox';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Case":
                                ((DataGridViewX)DGVOrdInv).Columns["ColCase"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColCase';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Loose":
                                ((DataGridViewX)DGVOrdInv).Columns["ColLoose"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColLoose';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Net.Amt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColNetAmt"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColNetAmt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "ExDt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColExDt"].Visible = true;
                                columnActiveSql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColExDt';";
                                strLocSer += columnActiveSql;
                                break;
                        }
                        // Move to the next ticked index only after a match, so ind keeps pointing
                        // at a ticked item still ahead of j.
                        intChk += 1;
                    }
                    else
                    {
                        // In the unticked branch the name comes straight from item j, because
                        // strChkName still holds the last ticked item's text.
                        strChkName = chklPrdLis.Items[j].ToString();
                        switch (strChkName)
                        {
                            case "Sl.No":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSlno"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSlno';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Product Name":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPrdName"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPrdName';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Packing":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPacking"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPacking';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Product Code":
                                ((DataGridViewX)DGVOrdInv).Columns["ColPrdCode"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColPrdCode';";
                                strLocSer += columnActiveSql;
                                break;
                            case "HSN":
                                ((DataGridViewX)DGVOrdInv).Columns["ColHsncode"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColHsncode';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Type":
                                ((DataGridViewX)DGVOrdInv).Columns["ColType"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColType';";
                                strLocSer += columnActiveSql;
                                break;
                            case "M.R.P":
                                ((DataGridViewX)DGVOrdInv).Columns["ColMRP"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColMRP';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Rate":
                                ((DataGridViewX)DGVOrdInv).Columns["ColRate"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColRate';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Qnty":
                                ((DataGridViewX)DGVOrdInv).Columns["ColQnty"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColQnty';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Free":
                                ((DataGridViewX)DGVOrdInv).Columns["ColFree"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColFree';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Disc%":
                                ((DataGridViewX)DGVOrdInv).Columns["ColDisc"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "S.Disc":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSDisc"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "S.Disc%":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSDisc"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSDisc';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Disc.Amt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColDiscAmt"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColDiscAmt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Tax Desc.":
                                ((DataGridViewX)DGVOrdInv).Columns["ColTax"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColTax';";
                                strLocSer += columnActiveSql;
                                break;
                            case "TaxAmt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColTaxamt"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColTaxamt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Amount":
                                ((DataGridViewX)DGVOrdInv).Columns["ColAmount"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColAmount';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Unit":
                                ((DataGridViewX)DGVOrdInv).Columns["ColUnit"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColUnit';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Box":
                                ((DataGridViewX)DGVOrdInv).Columns["ColBox"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColBox';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Case":
                                ((DataGridViewX)DGVOrdInv).Columns["ColCase"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColCase';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Loose":
                                ((DataGridViewX)DGVOrdInv).Columns["ColLoose"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColLoose';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Net.Amt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColNetAmt"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColNetAmt';";
                                strLocSer += columnActiveSql;
                                break;
                            case "Size":
                                ((DataGridViewX)DGVOrdInv).Columns["ColSize"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColSize';";
                                strLocSer += columnActiveSql;
                                break;
                            case "ExDt":
                                ((DataGridViewX)DGVOrdInv).Columns["ColExDt"].Visible = false;
                                columnActiveSql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='ColExDt';";
                                strLocSer += columnActiveSql;
                                break;
                        }
                    }
                }
                // Queues one width update per visible column, taking the current on-screen width
                // in pixels. Hidden columns keep whatever width their config row already holds.
                string columnSizeSql = "";
                for (int j = 0; j < ((DataGridViewX)DGVOrdInv).Columns.Count; j++)
                {
                    // All statements here and above are plain updates on config rows keyed by
                    // brnid, vctype 8 and ColName, so a column with no existing row saves nothing.
                    if (((DataGridViewX)DGVOrdInv).Columns[j].Visible == true)
                    {
                        intSelItem = Convert.ToInt32(((DataGridViewX)DGVOrdInv).Columns[j].Width);
                        if (columnSizeSql == "")
                        {
                            columnSizeSql = "update config set clmSize='" + intSelItem + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='" + ((DataGridViewX)DGVOrdInv).Columns[j].Name + "';";
                        }
                        else
                        {
                            columnSizeSql = columnSizeSql + "update config set clmSize='" + intSelItem + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='8' and ColName='" + ((DataGridViewX)DGVOrdInv).Columns[j].Name + "';";
                        }
                    }
                }
                // Nothing is written unless at least one column is visible. In that case the grid
                // still changes, but neither the visibility nor the widths are saved.
                if (columnSizeSql != "")
                {
                    // The writes go only to the local SQLite store, and only when the Comptype
                    // setting (default Retailer) reads GarmentOnline; in any other mode the
                    // choices last only until the grid is rebuilt.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    {
                        // getdate() is a SQL Server function that SQLite does not provide, so the
                        // usrdt assignment is cut from both batches before they run on SQLite.
                        columnSizeSql = columnSizeSql.Replace(",usrdt=getdate()", "");
                        Finisar.SQLite.SQLiteConnection LocSqlconlcl = GlobalClassSqliteCon.SqliteConStr();
                        strLocSer = strLocSer.Replace(",usrdt=getdate()", "");
                        // Width updates and visibility updates are joined into one command text
                        // and sent in a single ExecuteNonQuery.
                        columnSizeSql = columnSizeSql + strLocSer;
                        Finisar.SQLite.SQLiteCommand LocQrylcl = new Finisar.SQLite.SQLiteCommand(columnSizeSql, LocSqlconlcl);
                        LocQrylcl.ExecuteNonQuery();
                    }
                }
                // The checklist panel closes after applying, whether or not anything was written.
                PanelChkLDgv.Visible = false;
            }
        }
        /// <summary>
        /// Asks before dropping the order in progress. On Yes it removes its draft files and clears
        /// the form; on No the order stays and focus returns to the party name.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
         {
             // FlgDis is reset before the question, so it is 0 whichever answer is given.
             FlgDis = 0;
             if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
             {
                // Each draft name is a prefix plus branch id, accounting year, SaleTypeV and .txt.
                // With branch 3, year 7 and SaleTypeV 1 the first file is Order371.txt, resolved
                // through ActualPathForBackUpFile. File.Delete does not throw when a file is
                // absent, so cancelling an order that never wrote a draft still reaches Clear.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));

                 // Clear(true) runs only after the files are gone, so a reopened screen finds no
                 // draft of the cancelled order.
                 Clear(true);
             }
             else
             {
                 txtPartyName.Focus();
             }

         }
        /// <summary>
        /// The party fields form a keyboard chain: txtSuplName, txtAddrr1, txtAddrr2, txtTwnCty,
        /// txtPhNo, txtTin, txtSrin, txtOtherLic, dblDisc, then a party button. Each text field
        /// first passes the key to LockCharacter, then hands navi the next control in the chain.
        /// </summary>
        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }
        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }
        /// <summary>
        /// The discount field is the end of the chain and skips LockCharacter. It goes to whichever
        /// party button is enabled. During a new-party entry btnEditParty is disabled, so it goes
        /// to btnNewParty; during an edit btnNewParty is disabled, so it goes to btnEditParty.
        /// Either way the target is the button now captioned Save&amp;Exit.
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
        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }
        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }
        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTwnCty);
        }
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
        }
        /// <summary>
        /// First link of the chain: the party name hands on to the first address line.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);
        }
        /// <summary>
        /// Closes the manufacturer panel without saving, re-enables the two stock panels it had
        /// blocked, and returns focus to the manufacturer combo.
        /// </summary>
        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }
        /// <summary>
        /// Saves a manufacturer name typed in the panel and selects it in CmbMFName. A blank name
        /// is refused before any remote call is made.
        /// </summary>
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                // The save needs the remote site: IsConnected is checked against the Category.aspx
                // page under QbillsPath, and when that check fails nothing is saved and the panel
                // stays open.
                if (GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/Category.aspx") == false)
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCompany.Focus();
                }
                else
                {
                    // SaveDataMCompany receives flgCom and mfgidG along with the name and returns
                    // the id to select; the panel closes right after, whether or not an id came
                    // back.
                    string mfgid = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                    PanelCompany.Visible = false;
                    PanelStkTop.Enabled = true;
                    PanelStkButton.Enabled = true;
                    CmbMFName.Focus();
                    // An empty id leaves the combo's selection as it was.
                    if (mfgid != "")
                    {
                        CmbMFName.SelectedValue = mfgid;
                    }
                    // Both the name and mfgidG are reset, so the next use of the panel starts from
                    // nothing.
                    txtCompany.Text = "";
                    mfgidG = "";
                }
            }
        }
        /// <summary>
        /// Leaves the party form and returns to the party list. DgvParty is rebound to a fresh view
        /// of FMastersale sorted by Name, so rows added or changed by SaveParty appear in the list.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            // A new DataView is built on each call; DgvPartyCustom then reapplies the list's
            // column styling to the new binding.
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            dv.Sort = "Name";
            DgvParty.DataSource = dv;
            GlobalClass.DgvPartyCustom(DgvParty);
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            // ClearParty also sets FlgParty to 1 and Fn_sysid to 0, so after a cancel the next
            // save is treated as a new party.
            ClearParty();
            HideFindDgv();
        }
        /// <summary>
        /// Two-step button driven by its own caption. The first click, on &amp;New Party, opens an
        /// empty form; the second, on Save&amp;Exit, saves and closes. The &amp; in the caption
        /// marks the access key, and the comparison must match the caption exactly or the button
        /// stays in one state.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            // ClearParty below sets FlgParty to 1, which sends the coming SaveParty call down its
            // insert path.
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                ClearParty();
                btnEditParty.Enabled = false;
            }
            else
            {
                // After SaveParty returns, the panels close and FlgParty goes to 0 whatever the
                // save did. That includes the blank-name and already-exists cases, where SaveParty
                // only showed a message.
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }
        /// <summary>
        /// Two-step edit button. The first click loads the current party into the form in update
        /// mode; the second, on Save&amp;Exit, writes the changes through SaveParty. Nothing
        /// happens while the list is empty.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            // The early return keeps CurrentRow from being read on an empty list.
            if (DgvParty.Rows.Count == 0) return;
            if (btnEditParty.Text == "&Edit")
            {
                // FlgParty 0 sends the later SaveParty call down its update path, keyed by
                // Fn_sysid.
                FlgParty = 0;
                // Fields are filled only when the current row is selected. Otherwise the form
                // opens with its present contents and Fn_sysid as it was.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Cells are read by position. In the column order of the party list query in
                    // SaveParty, cell 0 is fn_sysid and cell 10 is discntper. index1 is kept for
                    // the save step.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    txtSuplName.Text = Rs[0]["Name"].ToString();
                    txtAddrr1.Text = Rs[0]["Address1"].ToString();
                    txtAddrr2.Text = Rs[0]["Address2"].ToString();
                    txtOtherLic.Text = Rs[0]["Lic"].ToString();
                    txtTin.Text = Rs[0]["Tin"].ToString();
                    txtSrin.Text = Rs[0]["Srin"].ToString();
                    txtTwnCty.Text = Rs[0]["Town"].ToString();
                    txtPhNo.Text = Rs[0]["telno"].ToString();
                    // The discount is copied only when the row shows one; an empty cell leaves
                    // dblDisc at its current value.
                    if (DgvParty.Rows[index1].Cells[10].Value.ToString() != "")
                    {
                        dblDisc.Value = Convert.ToDouble(Rs[0]["discntper"].ToString());
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "Save&Exit";
                btnNewParty.Enabled = false;
            }
            else
            {
                // Update path: FlgParty is still 0 from the first click, so SaveParty updates the
                // row for Fn_sysid.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Enter on the party list copies a party into the order header (name, address, town, tax
        /// numbers, discount) and moves on to the salesman field. Any exception inside is
        /// discarded, so a failed lookup stops partway, leaving the fields already set or cleared
        /// as they are.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) acts; other keys fall through untouched.
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int Index = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        txtadd.Text = "";
                        txttown.Text = "";
                        txtpan.Text = "";

                        // When Fn_sysid is non-zero, the party comes from the cached FMastersale
                        // by that id rather than from the highlighted row. That is the case after
                        // a party was saved or opened for edit, since ClearParty is the only step
                        // here that resets it to 0.
                        if (Fn_sysid != 0)
                        {
                            DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(Rs[0]["fn_sysid"].ToString());
                            txtPartyName.Text = Rs[0]["Name"].ToString();
                            txtadd.Text = Rs[0]["Address1"].ToString() + "/" + Rs[0]["Address2"].ToString();
                            txttown.Text = Rs[0]["Town"].ToString();
                            mobile = Rs[0]["Mobile"].ToString();
                            txtpan.Text = Rs[0]["Tin"].ToString() + "/" + Rs[0]["Pan"].ToString() + "/" + Rs[0]["Lic"].ToString();
                            txt_TIN1.Text = Rs[0]["Tin"].ToString();
                            txt_Lic1.Text = Rs[0]["Lic"].ToString();
                            txtdsc.Value = Convert.ToDouble(Rs[0]["discntper"].ToString());
                        }
                        else
                        {
                            // Row path: the cells are read by column name, so this works whatever
                            // position the list columns have. The header's pan line is
                            // Tin/Pan/Lic.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[Index].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[Index].Cells["Name"].Value.ToString();
                            txtadd.Text = DgvParty.Rows[Index].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Address2"].Value.ToString();
                            txttown.Text = DgvParty.Rows[Index].Cells["Town"].Value.ToString();
                            txt_TIN1.Text = DgvParty.Rows[Index].Cells["Tin"].Value.ToString();
                            txt_Lic1.Text = DgvParty.Rows[Index].Cells["Lic"].Value.ToString();
                            txtpan.Text = DgvParty.Rows[Index].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Lic"].Value.ToString();
                            txtdsc.Value = Convert.ToDouble(DgvParty.Rows[Index].Cells["discntper"].Value.ToString());

                        }
                        // Selects the party name from the start over GlobStr.Length characters and
                        // resets SelRowIndex before navi moves focus on.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtSalesMan);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Empties the party form and puts SaveParty in insert mode.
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
            // Fn_sysid 0 means no party is picked, and FlgParty 1 makes the next SaveParty insert.
            Fn_sysid = 0;
            FlgParty = 1;
            txtSuplName.Focus();
        }
        /// <summary>
        /// Writes the party form to the SQL Server fmaster table. FlgParty picks the mode: 1
        /// inserts after a duplicate check, 0 updates the row for Fn_sysid. In GarmentOnline mode
        /// the same change is mirrored to SQLite and FMastersale is reloaded from it. The index
        /// argument does not enter the logic shown.
        /// </summary>
        private void SaveParty(int index)
        {
            string SupName = txtSuplName.Text.ToString();
            // A blank name stops the save with a message; nothing is written and FlgParty stays as
            // it was.
            if (SupName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string add1 = txtAddrr1.Text.Trim();
                string add2 = txtAddrr2.Text.Trim();
                string otherLic = txtOtherLic.Text.Trim();
                string tin = txtTin.Text.Trim();
                string srin = txtSrin.Text.Trim();
                string cty = txtTwnCty.Text.Trim();
                string telNo = txtPhNo.Text.Trim();
                double disc = dblDisc.Value;
                string dat = System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "/" + System.DateTime.Now.Year;

                // One SQL Server connection, opened here, serves both the insert and the update
                // path.
                GlobalClassSqlSev.OpenSqlCon();
                // FlgParty is not changed between the two ifs, so at most one of the insert and
                // update blocks runs.
                if (FlgParty == 1)
                {
                    // Duplicate check within this branch on name plus town. The same name in
                    // another town counts as a new party.
                    SqlDataAdapter Dr = new SqlDataAdapter("select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and fname=@fname and town=@town", GlobalClassSqlSev.Sqlcon);
                    Dr.SelectCommand.Parameters.AddWithValue("@fname", SupName);
                    Dr.SelectCommand.Parameters.AddWithValue("@town", cty);
                    DataTable Ds = new DataTable();
                    Dr.Fill(Ds);
                    if (Ds.Rows.Count == 0)
                    {
                        // New parties go in with grpid 14 and the current user and branch. select
                        // scope_identity() returns the new key to ExecuteScalar in the same call.
                        SqlCommand Cmd = new SqlCommand("insert into fmaster(fname,add1,add2,town,tin,srin,lic1,telno,discntper,grpid,usrid,brnid) values(@fname,@add1,@add2,@town,@tin,@srin,@lic1,@telno,'" + disc + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        AddPartyParameters(Cmd.Parameters, SupName, add1, add2, cty, tin, srin, otherLic, telNo);
                        object Ob = Cmd.ExecuteScalar();
                        // scope_identity comes back as a decimal object; Convert.ToInt32 turns it
                        // into the new fn_sysid, which also becomes Fn_sysid.
                        string Trnid = Convert.ToInt32(Ob).ToString();
                        Fn_sysid = Convert.ToInt32(Trnid);
                        txtPartyName.Text = SupName;
                        txtadd.Text = add1 + "/" + add2;
                        txttown.Text = cty;
                        mobile = "";
                        // The header is filled at once from the form. Pan is not on this form, so
                        // the middle slot stays empty, as in tin//lic.
                        txtpan.Text = tin + "//" + otherLic;
                        // The fmtran row links the party to the current accounting year. The party
                        // list query joins fmtran on acyear, so a party without this row would not
                        // appear in the list.
                        Cmd = new SqlCommand("insert into fmtran(fn_sysid,acyear,active,show) values('" + Trnid + "','" + GlobalClass.GlobalAcYear + "','1','1')", GlobalClassSqlSev.Sqlcon);
                        Cmd.ExecuteNonQuery();


                        // The SQLite mirror uses the SQL Server key as fn_sysid, so both stores
                        // hold the same id for the party. Text values pass through SqliteText
                        // because this command is built by concatenation.
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            SQLiteConnection Scon = GlobalClassSqliteCon.SqliteConStr();
                            SQLiteCommand Scmd = new SQLiteCommand("insert into fmaster(fn_sysid,fname,add1,add2,town,tin,srin,lic1,telno,discntper,grpid,usrid,brnid) values('" + Trnid + "','" + SqliteText(SupName) + "','" + SqliteText(add1) + "','" + SqliteText(add2) + "','" + SqliteText(cty) + "','" + SqliteText(tin) + "','" + SqliteText(srin) + "','" + SqliteText(otherLic) + "','" + SqliteText(telNo) + "','" + disc + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "')", Scon);
                            Scmd.ExecuteNonQuery();
                            Scmd = new SQLiteCommand("insert into fmtran(fn_sysid,acyear,active,show) values('" + Trnid + "','" + GlobalClass.GlobalAcYear + "','1','1')", Scon);
                            Scmd.ExecuteNonQuery();
                            // Rows.Clear keeps the table's columns, so Fill repopulates the
                            // existing table that the party list and lookups bind to.
                            GlobalDataTable.FMastersale.Rows.Clear();
                            // The reload takes the current year's parties in group 14 or 18 whose
                            // group has actype 7 and whose branch is in Brnids, sorted by name.
                            // Its column aliases are the names the lookups here read, such as
                            // Name, Address1, Tin and discntper.
                            SQLiteDataAdapter Sda1 = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + GlobalClass.Brnids + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", Scon);
                            Sda1.Fill(GlobalDataTable.FMastersale);
                        }
                    }
                    else
                    {
                        // On a duplicate nothing is written and Fn_sysid keeps its value from
                        // before the call.
                        MessageBox.Show("Party Name Already Exist", "Message");
                    }
                }
                // Update path. The row is first read back by branch and Fn_sysid; when nothing
                // matches, as with Fn_sysid 0, no update runs and no message is shown.
                if (FlgParty == 0)
                {
                    SqlDataAdapter dr = new SqlDataAdapter("select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and fn_sysid='" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable ds = new DataTable();
                    dr.Fill(ds);
                    // fn_sysid is read back from the found row and the update is keyed on it.
                    if (ds.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(ds.Rows[0]["fn_sysid"]);
                        // The update also resets grpid to 14 and brnid to the current branch,
                        // besides the fields on the form.
                        SqlCommand Cmd = new SqlCommand("update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,srin=@srin,lic1=@lic1,telno=@telno,discntper='" + disc + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "' where fn_sysid='" + ds.Rows[0]["fn_sysid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                        AddPartyParameters(Cmd.Parameters, SupName, add1, add2, cty, tin, srin, otherLic, telNo);
                        Cmd.ExecuteNonQuery();

                        // The same update is applied to the SQLite copy by fn_sysid, and the
                        // cached list is reloaded with the same query as the insert path.
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            SQLiteConnection Scon = GlobalClassSqliteCon.SqliteConStr();
                            SQLiteCommand Scmd = new SQLiteCommand("update fmaster set fname='" + SqliteText(SupName) + "',add1='" + SqliteText(add1) + "',add2='" + SqliteText(add2) + "',town='" + SqliteText(cty) + "',tin='" + SqliteText(tin) + "',srin='" + SqliteText(srin) + "',lic1='" + SqliteText(otherLic) + "',telno='" + SqliteText(telNo) + "',discntper='" + disc + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "' where fn_sysid='" + ds.Rows[0]["fn_sysid"].ToString() + "'", Scon);
                            Scmd.ExecuteNonQuery();
                            GlobalDataTable.FMastersale.Rows.Clear();
                            SQLiteDataAdapter Sda1 = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + GlobalClass.Brnids + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", Scon);
                            Sda1.Fill(GlobalDataTable.FMastersale);
                        }
                    }
                }
                // Runs after both the insert and the update branch, so the sale header is refilled
                // from the cached list by Fn_sysid. If the list was not reloaded (any mode other
                // than GarmentOnline) or the name already existed, no row matches and the header
                // keeps the text set by the insert, or its old text otherwise.
                DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                if (Rs.Length > 0)
                {
                    Fn_sysid = Convert.ToInt32(Rs[0]["fn_sysid"].ToString());
                    txtPartyName.Text = Rs[0]["Name"].ToString();
                    txtadd.Text = Rs[0]["Address1"].ToString() + "/" + Rs[0]["Address2"].ToString();
                    txttown.Text = Rs[0]["Town"].ToString();
                    mobile = Rs[0]["Mobile"].ToString();
                    txtpan.Text = Rs[0]["Tin"].ToString() + "/" + Rs[0]["Pan"].ToString() + "/" + Rs[0]["Lic"].ToString();
                }
                // Leaves the party name selected for the length of GlobStr, moves on to the
                // salesman field and resets SelRowIndex, the same closing steps as picking a party
                // with Enter.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtSalesMan.Focus();
                // FlgParty ends at 0, so a later save without ClearParty in between runs as an
                // update of Fn_sysid.
                FlgParty = 0;
            }


        }
        private static void AddPartyParameters(SqlParameterCollection prm, string name, string add1, string add2, string town, string tin, string srin, string lic, string telNo)
        {
            prm.AddWithValue("@fname", name);
            prm.AddWithValue("@add1", add1);
            prm.AddWithValue("@add2", add2);
            prm.AddWithValue("@town", town);
            prm.AddWithValue("@tin", tin);
            prm.AddWithValue("@srin", srin);
            prm.AddWithValue("@lic1", lic);
            prm.AddWithValue("@telno", telNo);
        }
        /// <summary>
        /// Prepares text for a single-quoted SQLite literal by doubling each quote, so A'B becomes
        /// A''B and is stored back as A'B. A null value becomes an empty string.
        /// </summary>
        private static string SqliteText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
