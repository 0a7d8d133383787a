/*
 * Saves the point-of-sale screen's layout choices from the checked list chklPrdLis. Each list item
 * does one of three things: it shows or hides a column of DGVSaleInv, it hides one of three entry
 * text boxes, or it carries a numeric size setting. clmSettingSave runs in two modes chosen by
 * flgConfig. At 0 it only brings the settings panel up. Otherwise it walks every item, applies its
 * check state to the form at once, and adds one UPDATE per item to a single SQL batch against the
 * config table for the current branch. After that batch runs, it stores the right panel width in
 * prjset and applies it to PanelPrd, inserts the three size rows when the list has no "RowFont"
 * item, and calls SetClmWidth last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Data.Sql;
using Fenlevio.Entry;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    #region PosGoodsEntry
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Works as a two-call action: a call with flgConfig at 0 opens the check list panel, and a
        /// call with any other value reads the ticks back and persists them. Nothing here changes
        /// flgConfig, so which mode runs depends wholly on its value at the moment of the call.
        /// </summary>
        void clmSettingSave()
        {
            // With flgConfig at 0 nothing is read from the list and nothing is written to the
            // database; the method only exposes the panel so the user can tick items.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                // Visible alone would leave the panel beneath any sibling controls that sit above
                // it in z-order; BringToFront puts it on top so the ticks can be reached.
                PanelChkLDgv.BringToFront();
            }
            else
            {
                // Qr collects one SQL statement per recognised item, each ended with a semicolon,
                // so the whole layout goes to the database in one call after the loop. An item
                // whose text matches no case adds nothing and changes nothing on screen.
                string Qr = "";
                // j is the position in CheckedIndices of the next checked item not yet reached. k
                // holds that item's index in the full list, or -1 once every checked item has been
                // passed.
                int j = 0;
                int k = 0;
                string Cl = "";
                // WDTth carries the pixel width of the column just made visible; it is what gets
                // stored as clmsize for that column.
                int WDTth = 0;

                // Walks every item once and merges it with the ascending CheckedIndices. Example
                // with 5 items and items 1 and 3 ticked: i=0 sees k=1 and goes unchecked; i=1
                // matches k=1 and j becomes 1; i=2 sees k=3 and goes unchecked; i=3 matches and j
                // becomes 2; i=4 finds j equal to the count, gets k=-1, and goes unchecked.
                for (int i = 0; i < chklPrdLis.Items.Count; i++)
                {
                    // This guard keeps CheckedIndices[j] inside its range once all checked items
                    // have been consumed; without it the last unticked items would index past the
                    // end.
                    if (j < chklPrdLis.CheckedIndices.Count)
                    {
                        k = chklPrdLis.CheckedIndices[j];
                        // Cl is taken from the checked entry, whose index equals k. It is only
                        // used when i equals k, so at that point it always names the current item.
                        Cl = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                    }
                    else
                    {
                        // A list index is never negative, so -1 sends every remaining item down
                        // the unchecked branch.
                        k = -1;
                    }
                    // Equality means the current item is ticked. Any other k is a later checked
                    // index, so the current item is unticked.
                    if (i == k)
                    {

                        // Ticked column items make their column visible, set active=1 and save the
                        // column's current width. Matching is on the exact, case-sensitive item
                        // text, and there is no default case.
                        switch (Cl)
                        {
                            case "SL.No":
                                // Worked case: if ColSlno is 40 pixels wide, the text added is
                                // "update config set active=1,clmsize='40',usrdt=getdate() where
                                // brnid='<branch>' and vctype='13' and ColName='ColSlno';".
                                DGVSaleInv.Columns["ColSlno"].Visible = true;
                                // The width is read from the grid as it stands, so any width the
                                // user dragged to is what gets saved.
                                WDTth = DGVSaleInv.Columns["ColSlno"].Width;
                                // Every statement is limited to the current branch
                                // (GlobalClass.GlobalBrID) and vctype 13, so rows of other
                                // branches are never touched. usrdt is stamped with the database
                                // server's clock through getdate().
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                      "ColName='ColSlno';";
                                break;
                            case "Product Name":
                                DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColPrdName"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPrdName';";
                                break;
                            case "Pack":
                                DGVSaleInv.Columns["ColPacking"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColPacking"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPacking';";
                                break;
                            case "Product Code":
                                DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColPrdCode"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPrdCode';";
                                break;
                            case "Type":
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColType"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColType';";
                                break;
                            case "Batch":
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColType"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColType';";
                                break;
                            case "ExDt":
                                DGVSaleInv.Columns["ColExDt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColExDt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                      "ColName='ColExDt';";
                                break;
                            case "Size":
                                DGVSaleInv.Columns["ColSize"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColSize"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSize';";
                                break;
                            case "M.R.P":
                                DGVSaleInv.Columns["ColMRP"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColMRP"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColMRP';";
                                break;
                            case "Rate":
                                DGVSaleInv.Columns["ColRate"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColRate"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColRate';";
                                break;
                            case "Qnty":
                                DGVSaleInv.Columns["ColQnty"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColQnty"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColQnty';";
                                break;
                            case "Free":
                                DGVSaleInv.Columns["ColFree"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColFree"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColFree';";
                                break;
                            case "Disc%":
                                DGVSaleInv.Columns["ColDisc"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColDisc"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColDisc';";
                                break;
                            case "S.Disc":
                                DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColSDisc"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColSDisc';";
                                break;
                            case "S.DiscAmt":
                                DGVSaleInv.Columns["ColSDamt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColSDamt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSDamt';";
                                break;
                            case "Disc.Amt":
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColDiscAmt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColDiscAmt';";
                                break;
                            case "SplDisAmt":
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColSplDisAmt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSplDisAmt';";
                                break;
                            case "Tax Desc.":
                                DGVSaleInv.Columns["ColTax"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColTax"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColTax';";
                                break;
                            case "TaxAmt":
                                DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColTaxamt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColTaxamt';";
                                break;
                            case "Margin":
                                DGVSaleInv.Columns["ColMargin"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColMargin"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColMargin';";
                                break;
                            case "Amount":
                                DGVSaleInv.Columns["ColAmount"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColAmount"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColAmount';";
                                break;
                            case "Unit":
                                DGVSaleInv.Columns["ColUnit"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColUnit"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColUnit';";
                                break;
                            case "Rack":
                                DGVSaleInv.Columns["ColSRack"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColSRack"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColSRack';";
                                break;
                            case "Box":
                                DGVSaleInv.Columns["ColBox"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColBox"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColBox';";
                                break;
                            case "Case":
                                DGVSaleInv.Columns["ColCase"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColCase"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColCase';";
                                break;
                            case "Strip":
                                // The "Strip" entry in the list drives the ColLoose grid column
                                // and its config row.
                                DGVSaleInv.Columns["ColLoose"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColLoose"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColLoose';";
                                break;
                            case "Net.Amt":
                                DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColNetAmt"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                     "ColName='ColNetAmt';";
                                break;
                            case "HSN":
                                DGVSaleInv.Columns["ColHsn"].Visible = true;
                                WDTth = DGVSaleInv.Columns["ColHsn"].Width;
                                Qr = Qr + "update config set active=1,clmsize='" + WDTth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColHsn';";
                                break;
                            // The three "Hide ..." items work the other way round from columns:
                            // ticking one hides its text box, and active=1 records that it is
                            // hidden.
                            case "Hide Patient Town":
                                txtPatientTown.Visible = false;
                                // These rows are matched by disname rather than ColName, and
                                // clmsize is left alone because no width belongs to a text box.
                                Qr = Qr + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Patient Town';";
                                break;
                            case "Hide Mobile Number":
                                txtMobno.Visible = false;
                                Qr = Qr + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Mobile Number';";
                                break;
                            case "Hide Memb No":
                                txtRefNo.Visible = false;
                                Qr = Qr + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Memb No';";
                                break;

                            // The three size items take their value from the numeric controls, not
                            // from the grid. The decimal Value is written as text into clmsize,
                            // and the tick only sets active.
                            case "RightWidth":
                                Qr = Qr + "update config set active=1,clmsize='" + nmWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RightWidth';";
                                break;
                            case "RowHight":
                                // The RowHight row takes its value from nmRWidth.
                                Qr = Qr + "update config set active=1,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RowHight';";
                                break;
                            case "RowFont":
                                // The font size entered in nmRFont is saved here. It is applied to
                                // the grids only in the insert block further down.
                                Qr = Qr + "update config set active=1,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RowFont';";
                                break;
                        }

                        // j moves on only after a match. Without this step k would stay on the
                        // same index, and every later ticked item would be handled as unticked.
                        j++;
                    }
                    else
                    {
                        // Cl is refreshed from the current item, because the value left over from
                        // the checked branch belongs to an earlier index.
                        Cl = chklPrdLis.Items[i].ToString();
                        // Unticked column items hide their column and set active=0. clmsize is not
                        // written, so the width last saved for that column stays in config.
                        switch (Cl)
                        {
                            case "SL.No":
                                // Worked case: if "SL.No" is unticked, ColSlno disappears from the
                                // grid at once, and only the active flag and usrdt of its row
                                // change.
                                DGVSaleInv.Columns["ColSlno"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSlno';";
                                break;
                            case "Product Name":
                                DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPrdName';";
                                break;
                            case "Pack":
                                DGVSaleInv.Columns["ColPacking"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPacking';";
                                break;
                            case "Product Code":
                                DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColPrdCode';";
                                break;
                            case "Type":
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColType';";
                                break;
                            case "Batch":
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColType';";
                                break;
                            case "M.R.P":
                                DGVSaleInv.Columns["ColMRP"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColMRP';";
                                break;
                            case "Rate":
                                DGVSaleInv.Columns["ColRate"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColRate';";
                                break;
                            case "Qnty":
                                DGVSaleInv.Columns["ColQnty"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColQnty';";
                                break;
                            case "Free":
                                DGVSaleInv.Columns["ColFree"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColFree';";
                                break;
                            case "Disc%":
                                DGVSaleInv.Columns["ColDisc"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColDisc';";
                                break;
                            case "S.Disc":
                                DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSDisc';";
                                break;
                            case "S.DiscAmt":
                                DGVSaleInv.Columns["ColSdamt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSDamt';";
                                break;
                            case "Disc.Amt":
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColDiscAmt';";
                                break;
                            case "SplDisAmt":
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                   "ColName='ColSplDisAmt';";
                                break;
                            case "Tax Desc.":
                                DGVSaleInv.Columns["ColTax"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                   "ColName='ColTax';";
                                break;
                            case "TaxAmt":
                                DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColTaxamt';";
                                break;
                            case "Margin":
                                DGVSaleInv.Columns["ColMargin"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColMargin';";
                                break;
                            case "Amount":
                                DGVSaleInv.Columns["ColAmount"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColAmount';";
                                break;
                            case "Unit":
                                DGVSaleInv.Columns["ColUnit"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColUnit';";
                                break;
                            case "Rack":
                                DGVSaleInv.Columns["ColSRack"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSRack';";
                                break;
                            case "Box":
                                DGVSaleInv.Columns["ColBox"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                   "ColName='ColBox';";
                                break;
                            case "Case":
                                DGVSaleInv.Columns["ColCase"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColCase';";
                                break;
                            case "Strip":
                                DGVSaleInv.Columns["ColLoose"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColLoose';";
                                break;
                            case "Net.Amt":
                                DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColNetAmt';";
                                break;
                            case "Size":
                                DGVSaleInv.Columns["ColSize"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColSize';";
                                break;
                            case "ExDt":
                                DGVSaleInv.Columns["ColExDt"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColExDt';";
                                break;
                            case "HSN":
                                DGVSaleInv.Columns["ColHsn"].Visible = false;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and " +
                                    "ColName='ColHsn';";
                                break;
                            // Unticking a "Hide ..." item shows its text box again and clears
                            // active, which undoes the checked-branch effect.
                            case "Hide Patient Town":
                                txtPatientTown.Visible = true;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Patient Town';";
                                break;
                            case "Hide Mobile Number":
                                txtMobno.Visible = true;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Mobile Number';";
                                break;
                            case "Hide Memb No":
                                txtRefNo.Visible = true;
                                Qr = Qr + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='Hide Memb No';";
                                break;

                            // Unticked size items still write clmsize. The current numeric value
                            // is therefore stored even while the setting is marked inactive.
                            case "RightWidth":
                                Qr = Qr + "update config set active=0,clmsize='" + nmWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RightWidth';";
                                break;
                            case "RowHight":
                                Qr = Qr + "update config set active=0,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RowHight';";
                                break;
                            case "RowFont":
                                Qr = Qr + "update config set active=0,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='13' and disname='RowFont';";
                                break;
                        }
                    }

                }
                // The whole batch built by the loop is executed in this one call. When the list
                // has items, there is one statement for each recognised item.
                GlobalClass.QueryExec(Qr);

                // The panel is hidden only after the batch has been handed to QueryExec, so the
                // user returns to the grid with the layout already saved.
                PanelChkLDgv.Visible = false;
                // The right panel width is also kept in prjset under sname PosRightPanelWidth for
                // this branch. Both values are bound as parameters here, not concatenated.
                SqlCommand cmds = new SqlCommand("update prjset set paths=@paths where sname='PosRightPanelWidth' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                // Convert.ToInt32 on a decimal rounds to the nearest integer with halves going to
                // even. For example, 250.5 is stored as "250" and 251.5 as "252".
                cmds.Parameters.AddWithValue("@paths", Convert.ToInt32(nmWidth.Value).ToString());
                cmds.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                // Runs on the shared GlobalClassSqlSev.Sqlcon connection; ExecuteNonQuery throws
                // if that connection is not open.
                cmds.ExecuteNonQuery();
                // Keeps the in-memory PosRightPanelWidth equal to the value just stored in prjset.
                PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                // Only the width follows the setting; the height is always set to 376.
                PanelPrd.Size = new System.Drawing.Size(PosRightPanelWidth, 376);
                // Focus goes back to the sale grid so that entry can continue straight after
                // saving.
                DGVSaleInv.Focus();

                // When the list holds no "RowFont" item, the three size rows are created here with
                // the current values. When it does hold one, this block is skipped and those rows
                // change only through the UPDATE cases in the loop.
                if (!chklPrdLis.Items.Contains("RowFont"))
                {
                    // Three rows are inserted in one command, all active, with an empty ColName
                    // and clmlck 0. They are keyed by the DisName values RightWidth, RowHight and
                    // RowFont that the loop's UPDATEs match, and they get clmord 28, 29 and 30.
                    SqlCommand cmd = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1,@brnid,@width,28,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1,@brnid,@rowHeight,29,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1,@brnid,@rowFont,30,0);"
                    , GlobalClassSqlSev.Sqlcon);
                    // One @brnid parameter serves all three INSERT statements, so the three rows
                    // always land under the same branch.
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    // The numeric values are bound as their decimal text, which is the same form
                    // the loop writes into clmsize.
                    cmd.Parameters.AddWithValue("@width", nmWidth.Value.ToString());
                    cmd.Parameters.AddWithValue("@rowHeight", nmRWidth.Value.ToString());
                    cmd.Parameters.AddWithValue("@rowFont", nmRFont.Value.ToString());
                    cmd.ExecuteNonQuery();
                    PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                    // The font size is rounded to an int the same way as the width above. For
                    // example, a value of 10 gives a 10-point font.
                    RowFont = Convert.ToInt32(nmRFont.Value);
                    // The Font constructor with a float size uses points. The result is bold Arial
                    // at RowFont points, created only in this branch; when the "RowFont" item
                    // exists, this method does not change any grid fonts.
                    Font RowType = new System.Drawing.Font("Arial", RowFont, FontStyle.Bold);
                    // RowTemplate applies to rows added to DGVSaleInv from now on; rows already in
                    // the grid keep the font they had.
                    DGVSaleInv.RowTemplate.DefaultCellStyle.Font = RowType;
                    DgvPrd.DefaultCellStyle.Font = RowType;
                    // One Font instance is shared by DgvPrd and DgvBatch through DefaultCellStyle,
                    // which reaches every cell that sets no font of its own.
                    DgvBatch.DefaultCellStyle.Font = RowType;
                }
                // SetClmWidth runs last, after the config rows, the prjset width and the panel
                // size have all been updated.
                SetClmWidth();
            }
        }
    }
    #endregion PosGoodsEntry
}
