/*
 * Lets the user choose which columns of the sales invoice grid are shown and applies that choice
 * to the grid. For the GarmentOnline company type, it also writes column visibility and widths to
 * a local SQLite config table. Saving takes two clicks: while flgConfig is 0 the first click only
 * opens the checklist panel, and a later click reads the checklist, toggles columns and builds
 * update statements. Cell clicks store rowindx and colindx, which the double-click handler and the
 * tax OK button read and update, so a double-click acts on the last clicked cell. Choosing a tax
 * copies its rate and flags from GlobalDataTable.TaxDt into cells of the current row before
 * TaxCalculation runs for that row, and a batch grid click copies the chosen batch's ids and stock
 * into form fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region configure
        /// <summary>
        /// Handles the save menu item. With flgConfig at 0 it only shows the column checklist.
        /// Otherwise it walks the checklist items in order, shows or hides the matching grid
        /// column, and appends an "update config set active=..." statement for each recognised
        /// label to strLocSer. It then builds width updates for visible columns and runs both sets
        /// against SQLite as one command. The grid changes apply for any company type, but the
        /// statements are executed only for GarmentOnline.
        /// </summary>
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            // A value of 0 means the checklist is not open for editing yet, so this click just
            // brings the panel to the front.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                string macadd = GlobalClass.GetMACAddress();
                string str = "";
                string strLocSer = "";
                // intChk counts how many checked items have been matched so far, and ind holds the
                // checklist index of the next checked item; ind starts at -1 so it matches no item
                // until a checked index is read.
                int intChk = 0;
                int ind = -1;
                string strChkName = "";
                int intSelItem = 0;
                for (int j = 0; j < chklPrdLis.Items.Count; j++)
                {
                    // CheckedIndices is in ascending order, so the intChk-th entry is the next
                    // checked item at or after j. Once every checked item has been used, the
                    // indexer throws and the empty catch keeps the previous ind, which is below j,
                    // so all remaining items go to the hide branch. Example: for items Sl.No,
                    // Product Name and Packing with indices {0,2} checked, j=0 shows Sl.No, j=1
                    // sees ind=2 and hides Product Name, and j=2 shows Packing. If nothing is
                    // checked, ind stays -1 and every item is hidden.
                    try
                    {
                        ind = chklPrdLis.CheckedIndices[intChk];
                        strChkName = chklPrdLis.Items[chklPrdLis.CheckedIndices[intChk]].ToString();
                    }
                    catch
                    {
                    }

                    // j equal to ind means item j is checked. The label is matched against fixed
                    // text, so a label missing from the switch changes neither the grid nor the
                    // SQL. Each statement targets the row for the current GlobalClass.GlobalBrID,
                    // vctype '3' and the grid column name.
                    if (j == ind)
                    {
                        switch (strChkName)
                        {
                            case "Sl.No":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSlno"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSlno';";
                                strLocSer += str;
                                break;
                            case "Product Name":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPrdName"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPrdName';";
                                strLocSer += str;
                                break;
                            case "Packing":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPacking"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPacking';";
                                strLocSer += str;
                                break;
                            case "Product Code":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPrdCode"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPrdCode';";
                                strLocSer += str;
                                break;
                            case "HSN":
                                ((DataGridViewX)DGVSaleInv).Columns["ColHsnCode"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColHsnCode';";
                                strLocSer += str;
                                break;
                            case "Type":
                                ((DataGridViewX)DGVSaleInv).Columns["ColType"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColType';";
                                strLocSer += str;
                                break;
                            case "Size":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSize"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSize';";
                                strLocSer += str;
                                break;
                            case "M.R.P":
                                ((DataGridViewX)DGVSaleInv).Columns["ColMRP"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColMRP';";
                                strLocSer += str;
                                break;
                            case "Rate":
                                ((DataGridViewX)DGVSaleInv).Columns["ColRate"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColRate';";
                                strLocSer += str;
                                break;
                            case "Qnty":
                                ((DataGridViewX)DGVSaleInv).Columns["ColQnty"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColQnty';";
                                strLocSer += str;
                                break;
                            case "Free":
                                ((DataGridViewX)DGVSaleInv).Columns["ColFree"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColFree';";
                                strLocSer += str;
                                break;
                            case "Disc%":
                                ((DataGridViewX)DGVSaleInv).Columns["ColDisc"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColDisc';";
                                strLocSer += str;
                                break;
                            case "S.Disc":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSDisc"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSDisc';";
                                strLocSer += str;
                                break;
                            // The labels "S.Disc" and "S.Disc%" both drive the ColSDisc column and
                            // its config row, so if both are in the list, the one that comes later
                            // decides the final state.
                            case "S.Disc%":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSDisc"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSDisc';";
                                strLocSer += str;
                                break;
                            case "Disc.Amt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColDiscAmt"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColDiscAmt';";
                                strLocSer += str;
                                break;
                            case "Tax Desc.":
                                ((DataGridViewX)DGVSaleInv).Columns["ColTax"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColTax';";
                                strLocSer += str;
                                break;
                            case "TaxAmt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColTaxamt"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColTaxamt';";
                                strLocSer += str;
                                break;
                            case "Amount":
                                ((DataGridViewX)DGVSaleInv).Columns["ColAmount"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColAmount';";
                                strLocSer += str;
                                break;
                            case "Unit":
                                ((DataGridViewX)DGVSaleInv).Columns["ColUnit"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColUnit';";
                                strLocSer += str;
                                break;
                            case "Box":
                                ((DataGridViewX)DGVSaleInv).Columns["ColBox"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColBox';";
                                strLocSer += str;
                                break;
                            case "Case":
                                ((DataGridViewX)DGVSaleInv).Columns["ColCase"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColCase';";
                                strLocSer += str;
                                break;
                            case "Loose":
                                ((DataGridViewX)DGVSaleInv).Columns["ColLoose"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColLoose';";
                                strLocSer += str;
                                break;
                            case "Net.Amt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColNetAmt"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColNetAmt';";
                                strLocSer += str;
                                break;
                            case "ExDt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColExDt"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColExDt';";
                                strLocSer += str;
                                break;
                        }
                        // intChk advances only after a checked match, which makes the next pass
                        // read the following checked index into ind.
                        intChk += 1;
                    }
                    else
                    {
                        // strChkName is reloaded from item j here because the value left by the
                        // try block names the next checked item, not this unchecked one.
                        strChkName = chklPrdLis.Items[j].ToString();
                        switch (strChkName)
                        {
                            case "Sl.No":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSlno"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSlno';";
                                strLocSer += str;
                                break;
                            case "Product Name":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPrdName"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPrdName';";
                                strLocSer += str;
                                break;
                            case "Packing":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPacking"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPacking';";
                                strLocSer += str;
                                break;
                            case "Product Code":
                                ((DataGridViewX)DGVSaleInv).Columns["ColPrdCode"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColPrdCode';";
                                strLocSer += str;
                                break;
                            case "HSN":
                                ((DataGridViewX)DGVSaleInv).Columns["ColHsncode"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColHsncode';";
                                strLocSer += str;
                                break;
                            case "Type":
                                ((DataGridViewX)DGVSaleInv).Columns["ColType"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColType';";
                                strLocSer += str;
                                break;
                            case "M.R.P":
                                ((DataGridViewX)DGVSaleInv).Columns["ColMRP"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColMRP';";
                                strLocSer += str;
                                break;
                            case "Rate":
                                ((DataGridViewX)DGVSaleInv).Columns["ColRate"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColRate';";
                                strLocSer += str;
                                break;
                            case "Qnty":
                                ((DataGridViewX)DGVSaleInv).Columns["ColQnty"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColQnty';";
                                strLocSer += str;
                                break;
                            case "Free":
                                ((DataGridViewX)DGVSaleInv).Columns["ColFree"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColFree';";
                                strLocSer += str;
                                break;
                            case "Disc%":
                                ((DataGridViewX)DGVSaleInv).Columns["ColDisc"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColDisc';";
                                strLocSer += str;
                                break;
                            case "S.Disc":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSDisc"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSDisc';";
                                strLocSer += str;
                                break;
                            case "S.Disc%":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSDisc"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSDisc';";
                                strLocSer += str;
                                break;
                            case "Disc.Amt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColDiscAmt"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColDiscAmt';";
                                strLocSer += str;
                                break;
                            case "Tax Desc.":
                                ((DataGridViewX)DGVSaleInv).Columns["ColTax"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColTax';";
                                strLocSer += str;
                                break;
                            case "TaxAmt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColTaxamt"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColTaxamt';";
                                strLocSer += str;
                                break;
                            case "Amount":
                                ((DataGridViewX)DGVSaleInv).Columns["ColAmount"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColAmount';";
                                strLocSer += str;
                                break;
                            case "Unit":
                                ((DataGridViewX)DGVSaleInv).Columns["ColUnit"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColUnit';";
                                strLocSer += str;
                                break;
                            case "Box":
                                ((DataGridViewX)DGVSaleInv).Columns["ColBox"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColBox';";
                                strLocSer += str;
                                break;
                            case "Case":
                                ((DataGridViewX)DGVSaleInv).Columns["ColCase"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColCase';";
                                strLocSer += str;
                                break;
                            case "Loose":
                                ((DataGridViewX)DGVSaleInv).Columns["ColLoose"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColLoose';";
                                strLocSer += str;
                                break;
                            case "Net.Amt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColNetAmt"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColNetAmt';";
                                strLocSer += str;
                                break;
                            case "Size":
                                ((DataGridViewX)DGVSaleInv).Columns["ColSize"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColSize';";
                                strLocSer += str;
                                break;
                            case "ExDt":
                                ((DataGridViewX)DGVSaleInv).Columns["ColExDt"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='ColExDt';";
                                strLocSer += str;
                                break;
                        }
                    }
                }
                // str2 collects one width statement for each visible grid column, including
                // columns that are not in the checklist; hidden columns get no width statement.
                string str2 = "";
                for (int j = 0; j < ((DataGridViewX)DGVSaleInv).Columns.Count; j++)
                {
                    if (((DataGridViewX)DGVSaleInv).Columns[j].Visible == true)
                    {
                        // A 120-pixel ColRate column, for example, yields clmSize='120' for
                        // ColName='ColRate', with the number written as quoted text.
                        intSelItem = Convert.ToInt32(((DataGridViewX)DGVSaleInv).Columns[j].Width);
                        // Both branches build the same statement; the first starts the string and
                        // later ones are appended, each ending in a semicolon so all run as one
                        // batch.
                        if (str2 == "")
                        {
                            str2 = "update config set clmSize='" + intSelItem + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='" + ((DataGridViewX)DGVSaleInv).Columns[j].Name + "';";
                        }
                        else
                        {
                            str2 = str2 + "update config set clmSize='" + intSelItem + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='3' and ColName='" + ((DataGridViewX)DGVSaleInv).Columns[j].Name + "';";
                        }
                    }
                }
                // When no column is visible, nothing is written, and that includes the visibility
                // updates already gathered in strLocSer.
                if (str2 != "")
                {
                    // Only the GarmentOnline company type sends anything from this handler to the
                    // database; for other types the grid changes are applied but not stored here.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    {
                        // getdate() is a SQL Server function that SQLite does not provide, so the
                        // usrdt assignment is removed from both statement lists before they run
                        // locally.
                        str2 = str2.Replace(",usrdt=getdate()", "");
                        Finisar.SQLite.SQLiteConnection LocSqlconlcl = GlobalClassSqliteCon.SqliteConStr();
                        strLocSer = strLocSer.Replace(",usrdt=getdate()", "");
                        // Width updates come first and visibility updates follow, all in a single
                        // command text.
                        str2 = str2 + strLocSer;
                        Finisar.SQLite.SQLiteCommand LocQrylcl = new Finisar.SQLite.SQLiteCommand(str2, LocSqlconlcl);
                        // This method neither opens, closes nor disposes the connection, so the
                        // command depends on the state in which SqliteConStr returns it.
                        LocQrylcl.ExecuteNonQuery();
                    }
                }
                // The checklist panel is hidden after the save pass whether or not any SQL ran.
                PanelChkLDgv.Visible = false;
            }
        }


        /// <summary>
        /// Closes the checklist without touching the grid or the database; the check marks are not
        /// reset, so they remain as left when the panel is shown again.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        #endregion

        #region Events

        #region EventsCrud
        /// <summary>
        /// Every change of this combo reruns the invoice totals through TaxCalcTot.
        /// </summary>
        private void cmbsale_SelectedIndexChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }
        #endregion

        #region TaxCombo
        /// <summary>
        /// The tax list is rebuilt each time the combo gets focus, so it always reflects the
        /// current contents of GlobalDataTable.TaxDt.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.TaxDt);
            // Only taxes with taxtype 2 for the current branch are offered, with brnid compared as
            // quoted text.
            dv.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "taxdesc";
            // The view is sorted by taxdesc, so the entries appear in alphabetical order of their
            // description while each item's value is its taxid.
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }
        #endregion


        #region datagridivx

        /// <summary>
        /// Reads rowindx and colindx saved by DGVSaleInv_CellClick rather than the event arguments.
        /// Double-clicking the tax description cell opens the tax picker, while any other cell
        /// hides that picker and reselects the clicked cell.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // These actions run only when the grid has at least one row and a cell, not a header,
            // was clicked.
            if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0 && colindx >= 0)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColTax"])
                {
                    // Places the panel from the form size: for a 1000 by 700 form it lands at
                    // (400, 200).
                    panelTax.Location = new Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
                else
                {
                    panelTax.Visible = false;
                    // Setting CurrentCell returns the selection to the cell recorded by the last
                    // click.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
                // This check runs after the tax branch, so double-clicking the rate cell hides the
                // tax panel and can still open the remarks panel.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColRate"])
                {
                    // Remarks are offered only when GlobalClass.AllowSaleAddNote is set.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        // Docked to the right, the panel's height follows the form, so mainly the
                        // 400 width of the size takes effect.
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            // A remarks cell with no value throws here, and the catch shows an
                            // empty text box instead.
                            txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                        }
                        catch
                        {
                            txtRemks.Text = "";
                        }
                    }
                }
                // The row's tax and formula values are recalculated after every double-click on a
                // cell of a non-empty grid, whichever panel was opened.
                RowTaxAndFormula();
            }
        }
        #endregion

        #region Button

        /// <summary>
        /// Applies the tax chosen in cmbTax to the current line. It looks the tax up in TaxDt by
        /// its taxid, so a tax must be selected and must exist there. The row then holds the rate
        /// and flags that TaxCalculation reads.
        /// </summary>
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            DataRow[] foundRows;
            foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + cmbTax.SelectedValue.ToString() + "'");
            DGVSaleInv.CurrentRow.Cells["ColTxRt"].Value = foundRows[0]["taxrt"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxOnQty"].Value = foundRows[0]["txonqty"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxOnRt"].Value = foundRows[0]["txonrt"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString();
            // ColTxBfDis is stored as the opposite of txaftdisc: "1" gives "0", while "0" or any
            // other value gives "1".
            if (foundRows[0]["txaftdisc"].ToString() == 1.ToString())
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 0.ToString();
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 1.ToString();
            }
            // Coltaxid keeps the id for later lookups, while the visible ColTax cell shows the
            // combo text.
            DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value = foundRows[0]["taxid"];
            DGVSaleInv.CurrentRow.Cells["ColTax"].Value = cmbTax.Text;
            // TaxCalculation runs only after every tax cell of the row has been filled and before
            // focus moves, so the line's amounts are current when editing continues.
            TaxCalculation(DGVSaleInv.CurrentRow.Index);
            panelTax.Visible = false;
            // Focus moves to the cell the line still needs. With a zero rate and no type, it goes
            // to ColType if that column is shown, else to ColRate if that is shown, and otherwise
            // it stays put. With a zero rate and a type already set, it goes to ColRate. colindx
            // follows each move so that a later double-click acts on the new cell.
            if (DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                // With a non-zero or empty rate, the line is ready for a quantity.
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            // Focus returns to the grid because the tax panel that held it is now hidden.
            DGVSaleInv.Focus();
        }

        /// <summary>
        /// Clears earlier results from dtSrvInv and the SalesFind table before searching, so new
        /// results are not added to old rows.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        /// <summary>
        /// Searches with the trimmed text of txtfind through Display.
        /// </summary>
        private void FindSalesData()
        {
            Display(txtfind.Text.Trim());
        }
        /// <summary>
        /// Runs the same clear-and-search steps as MskFDt_ButtonCustomClick.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        #endregion



        /// <summary>
        /// Copies the batch ids, product ids and closing stock of the current batch row into form
        /// fields for the sale line, then returns focus to txtProduct. Values come from CurrentRow
        /// rather than from e.RowIndex.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
            // The same ClStk value fills both stock labels.
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            lblStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvBatch.CurrentRow.Cells["Locsysprd"].Value.ToString();
            txtProduct.Focus();
            // The chosen batch row index is kept in GlobalClass.SetRowIndex.
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }


        /// <summary>
        /// Stores the clicked cell's indices; a header click gives -1, which the double-click
        /// handler's guard filters out.
        /// </summary>
        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        #endregion

    }
}
