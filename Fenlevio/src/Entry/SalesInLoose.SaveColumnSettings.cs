/*
 * Saves the visibility, order and width of the columns of the grid DGVSaleInv, using the checklist
 * chklPrdLis of column labels shown on panel PanelChkLDgv. When flgConfig is 0 the method only
 * brings that panel up. When flgConfig is non-zero it walks the checklist, shows the grid column
 * for each checked label and hides it for each unchecked one, and updates the matching config row
 * with its active flag, display position and label. A second pass then stores the width of each
 * visible column, after which the panel is hidden and SetClmWidth runs. Every config statement is
 * filtered by GlobalClass.GlobalBrID and vctype '30', and is issued through GlobalClass.QueryExec.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// One handler with two modes: depending on flgConfig it either opens the column checklist
        /// or commits it. The commit path sends one UPDATE per recognised checklist label plus one
        /// per visible grid column, so a grid with many columns produces many separate statements.
        /// </summary>
        private void SaveColSetting()
        {
            // With flgConfig equal to 0, nothing is written: no grid column changes and no config
            // row is touched in this branch. Any non-zero value, not only 1, takes the save path
            // below.
            if (flgConfig == 0)
            {
                // Shows the checklist panel. BringToFront raises it in the z-order so it draws
                // above any sibling controls that overlap it.
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                // Holds one SQL text at a time. It is rebuilt before every QueryExec call, so no
                // statement carries over from a previous column.
                string sqlCwise;
                // i indexes CheckedIndices and moves forward only when a checked item is reached,
                // so it acts as a cursor over the checked positions. itmindex holds the checklist
                // position that the cursor currently points at.
                int i = 0, itmindex = 0;
                // Starts empty. In the show branch it always holds the label of item l, because
                // that branch is entered only when CheckedIndices[i] equals l.
                string itmName = "";
                // Holds the pixel width of the current visible column during the width loop.
                int dgvdIndex;
                // Walks every item against the list of checked positions. Example: items SL.,
                // Product Name, Pack, Rate, with positions 1 and 3 checked. At l=0 the cursor
                // reads 1; since 0≠1, SL. is hidden. At l=1 it matches, so Product Name is shown
                // and i becomes 1. At l=2 the cursor reads 3, so Pack is hidden. At l=3 it
                // matches, so Rate is shown and i becomes 2. The walk relies on CheckedIndices
                // listing positions in ascending order. With no items, neither switch runs.
                for (int l = 0; l < chklPrdLis.Items.Count; l++)
                {
                    // After the last checked item has been handled, i equals CheckedIndices.Count,
                    // so the indexer throws and the catch sets itmindex to -1, which l never
                    // equals, so every later item (or every item, when none is checked) falls
                    // through to the hide branch.
                    try
                    {
                        // Peeks at the next checked position without consuming it. The cursor is
                        // advanced only in the show branch.
                        itmindex = chklPrdLis.CheckedIndices[i];
                        // Reads the label through the same checked position and trims it, so
                        // leading or trailing spaces in the item text do not stop it matching a
                        // case below. On the hide path this value belongs to a different item and
                        // is replaced from Items[l].
                        itmName = chklPrdLis.Items[chklPrdLis.CheckedIndices[i]].ToString().Trim();
                    }
                    catch
                    {
                        itmindex = -1;
                    }

                    // True only when item l is the next checked item. Every other item, including
                    // all those after the last checked one, is treated as unchecked.
                    if (l == itmindex)
                    {
                        // Matching is by exact, case-sensitive label text. A label not listed here
                        // changes nothing in the grid or config, though the cursor still advances
                        // below. If two items share a label, both act on the same column, and the
                        // later item's state is the one that remains.
                        switch (itmName)
                        {
                            // Each case maps one checklist label to one grid column Name. That
                            // name is used both to look up the grid column and as the ColName key
                            // in config.
                            case "SL.":
                                // Visibility is set before the statement is built. DisplayIndex
                                // does not depend on Visible, so this order does not change the
                                // position that gets saved.
                                DGVSaleInv.Columns["ColSlno"].Visible = true;
                                // Marks the row active and stores the column's DisplayIndex as
                                // clmord. DisplayIndex is its on-screen position, which can differ
                                // from its collection index once columns are reordered. The
                                // trimmed label is stored as DisName and the SQL Server time from
                                // getdate() as usrdt. Values are concatenated into the text, so
                                // clmord goes in as a quoted string.
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSlno"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSlno'";
                                // Issued at once, so each column's statement is sent before the
                                // next checklist item is examined.
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Product Name":
                                DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPrdName"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPrdName'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // The Pack label is tied to ColPacking; as in every case, the column
                            // name is written out in both the grid lookup and the WHERE clause,
                            // and the two must agree.
                            case "Pack":
                                DGVSaleInv.Columns["ColPacking"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPacking"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPacking'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Prd.Code":
                                DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Barcode":
                                DGVSaleInv.Columns["ColBarcode"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBarcode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColBarcode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // The Batch label is tied to the column named ColType, not to a name
                            // built from the label's own word.
                            case "Batch":
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColType'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Remarks":
                                DGVSaleInv.Columns["ColRemarks"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "HSN":
                                // The HSN column's name has a lower-case h after Col, and the
                                // config ColName is written the same way.
                                DGVSaleInv.Columns["Colhsncode"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["Colhsncode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='Colhsncode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Size":
                                DGVSaleInv.Columns["ColSize"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSize"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSize'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // Labels include punctuation and spaces, such as M.R.P or Tax Desc.;
                            // the checklist item text must match them exactly after trimming.
                            case "M.R.P":
                                DGVSaleInv.Columns["ColMRP"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColMRP"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColMRP'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Rate":
                                DGVSaleInv.Columns["ColRate"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColRate"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColRate'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Qnty":
                                DGVSaleInv.Columns["ColQnty"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColQnty"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColQnty'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Free":
                                DGVSaleInv.Columns["ColFree"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColFree"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColFree'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Disc%":
                                DGVSaleInv.Columns["ColDisc"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColDisc"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColDisc'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "S.Disc%":
                                DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSDisc"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSDisc'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "S.DisAmt":
                                DGVSaleInv.Columns["ColSdamt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSdamt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSdamt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Disc.Amt":
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColDiscAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColDiscAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Spl.DiscAmt":
                                // Spl.DiscAmt maps to ColSplDisAmt, whose spelling differs from
                                // the label.
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSplDisAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSplDisAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Tax Desc.":
                                DGVSaleInv.Columns["ColTax"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColTax"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColTax'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "TaxAmt":
                                DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColTaxamt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColTaxamt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Amount":
                                DGVSaleInv.Columns["ColAmount"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColAmount"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColAmount'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Unit":
                                DGVSaleInv.Columns["ColUnit"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColUnit"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColUnit'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // Box, Case and Loose are three separate labels with three separate
                            // columns, ColBox, ColCase and ColLoose; checking one has no effect on
                            // the others.
                            case "Box":
                                DGVSaleInv.Columns["ColBox"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBox"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColBox'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Case":
                                DGVSaleInv.Columns["ColCase"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCase"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCase'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Loose":
                                DGVSaleInv.Columns["ColLoose"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColLoose"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColLoose'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Net.Amt":
                                DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColNetAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColNetAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "ExDt":
                                DGVSaleInv.Columns["ColExDt"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColExDt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColExDt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // CGST, SGST and IGST each update their own config row, and nothing
                            // here links them, so any combination of the three may be shown.
                            case "CGST":
                                DGVSaleInv.Columns["ColCgst"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "SGST":
                                DGVSaleInv.Columns["ColSgst"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "IGST":
                                DGVSaleInv.Columns["ColIgst"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColIgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColIgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "CESS":
                                DGVSaleInv.Columns["ColCess"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCess"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCess'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Margin":
                                DGVSaleInv.Columns["ColMargin"].Visible = true;
                                sqlCwise = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColMargin"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColMargin'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                        }
                        // Consumes the checked position only after it has been handled, keeping
                        // the cursor just past every earlier checked item. Advancing it anywhere
                        // else would pair later items with the wrong checked positions.
                        i++;
                    }
                    else
                    {
                        // At this point itmName holds the label of the next checked item, or an
                        // earlier value, so the label of the current unchecked item must be read
                        // here before matching.
                        itmName = chklPrdLis.Items[l].ToString().Trim();
                        // Handles unchecked items with the same label-to-column pairs as the show
                        // switch, but with Visible false and active 0.
                        switch (itmName)
                        {
                            case "SL.":
                                DGVSaleInv.Columns["ColSlno"].Visible = false;
                                // active=0 marks the column off, yet clmord and DisName are still
                                // refreshed, so a hidden column's row also records its current
                                // position and label.
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSlno"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSlno'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Product Name":
                                // Product Name is handled like any other label: unchecking it
                                // hides ColPrdName too, and nothing here keeps any column forced
                                // on.
                                DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPrdName"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPrdName'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Pack":
                                DGVSaleInv.Columns["ColPacking"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPacking"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPacking'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Prd.Code":
                                DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Barcode":
                                DGVSaleInv.Columns["ColBarcode"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBarcode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColBarcode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Batch":
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColType'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Remarks":
                                DGVSaleInv.Columns["ColRemarks"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "HSN":
                                DGVSaleInv.Columns["Colhsncode"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["Colhsncode"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='Colhsncode'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "M.R.P":
                                DGVSaleInv.Columns["ColMRP"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColMRP"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColMRP'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Rate":
                                DGVSaleInv.Columns["ColRate"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColRate"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColRate'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Qnty":
                                DGVSaleInv.Columns["ColQnty"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColQnty"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColQnty'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Free":
                                DGVSaleInv.Columns["ColFree"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColFree"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColFree'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Disc%":
                                DGVSaleInv.Columns["ColDisc"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColDisc"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColDisc'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "S.Disc%":
                                DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSDisc"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSDisc'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "S.DisAmt":
                                DGVSaleInv.Columns["ColSDamt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSDamt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSDamt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Disc.Amt":
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColDiscAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColDiscAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Spl.DiscAmt":
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSplDisAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSplDisAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Tax Desc.":
                                DGVSaleInv.Columns["ColTax"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColTax"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColTax'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "TaxAmt":
                                DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColTaxamt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColTaxamt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Amount":
                                DGVSaleInv.Columns["ColAmount"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColAmount"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColAmount'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Unit":
                                DGVSaleInv.Columns["ColUnit"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColUnit"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColUnit'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Box":
                                DGVSaleInv.Columns["ColBox"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBox"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColBox'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Case":
                                DGVSaleInv.Columns["ColCase"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCase"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCase'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Loose":
                                DGVSaleInv.Columns["ColLoose"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColLoose"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColLoose'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Net.Amt":
                                DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColNetAmt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColNetAmt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            // Size appears further down here than in the show switch. Case order
                            // has no effect, because each case matches one distinct label.
                            case "Size":
                                DGVSaleInv.Columns["ColSize"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSize"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSize'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "ExDt":
                                DGVSaleInv.Columns["ColExDt"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColExDt"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColExDt'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "CGST":
                                DGVSaleInv.Columns["ColCgst"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "SGST":
                                DGVSaleInv.Columns["ColSgst"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColSgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "IGST":
                                DGVSaleInv.Columns["ColIgst"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColIgst"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColIgst'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "CESS":
                                DGVSaleInv.Columns["ColCess"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCess"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColCess'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                            case "Margin":
                                DGVSaleInv.Columns["ColMargin"].Visible = false;
                                sqlCwise = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColMargin"].DisplayIndex + "',DisName='" + itmName + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='ColMargin'";
                                GlobalClass.QueryExec(sqlCwise);
                                break;
                        }
                    }

                }
                // The width pass runs after the visibility pass, so it sees each column's new
                // Visible state: a column just hidden keeps whatever clmSize it had, and a column
                // just shown has its current width stored. It runs even when the checklist is
                // empty and covers every grid column, including any not offered in the checklist.
                for (int l = 0; l < DGVSaleInv.Columns.Count; l++)
                {
                    // Hidden columns are skipped, so this method never overwrites their clmSize.
                    if (DGVSaleInv.Columns[l].Visible == true)
                    {
                        // Width is already an int in pixels, so the conversion leaves the value
                        // unchanged; for example, 120 stays 120.
                        dgvdIndex = Convert.ToInt32(DGVSaleInv.Columns[l].Width);
                        // Keys the row by the grid column's Name, the same values the switches use
                        // as ColName. For a visible column with no matching config row, the UPDATE
                        // changes no rows. Unlike the switch statements, this one leaves active,
                        // clmord and DisName alone.
                        sqlCwise = "update config set clmSize='" + dgvdIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='30' and ColName='" + DGVSaleInv.Columns[l].Name + "'";
                        GlobalClass.QueryExec(sqlCwise);

                    }
                }
                // Closes the checklist panel only after both passes, so if an exception escapes
                // either loop, the panel stays open.
                PanelChkLDgv.Visible = false;
                // Called last, once every config statement has been issued and the grid's column
                // visibility matches the checklist.
                SetClmWidth();
            }
        }
    }
}
