/*
 * Saves the sale-invoice layout chosen in the chklPrdLis checklist, or only opens that checklist
 * when flgConfig is 0. In saving mode it walks every list item once. For each item it shows or
 * hides the matching grid column or text box and adds one config UPDATE, scoped to the current
 * branch, to a single batch that runs once at the end. It then stores the right panel width in
 * prjset and resizes PanelPrd. If the list has no RowFont entry, it inserts three layout rows into
 * config and applies a bold row font to three grids. SetClmWidth is called last.
 */
using System;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works in two modes chosen by flgConfig, which this method reads but never changes: with
        /// 0 it only reveals the settings panel, and with any other value it applies and stores
        /// every setting in chklPrdLis. Each row it touches is limited to GlobalClass.GlobalBrID
        /// and vctype 13.
        /// </summary>
        private void clmSettingSave()
        {
            // Zero means the checklist panel is only shown: nothing is written to the database and
            // no column visibility changes in this call.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                // BringToFront moves the panel to the top of its parent's z-order so that the grid
                // or other overlapping controls do not cover it.
                PanelChkLDgv.BringToFront();
            }
            else
            {
                // Every case below appends a complete statement ending in a semicolon, so sql
                // grows into one multi-statement batch that is sent once after the loop instead of
                // making one round trip per item.
                string sql = "";
                // checkedPos is a cursor into chklPrdLis.CheckedIndices. It moves forward only
                // when the current item is the next checked one, so the item list and its checked
                // indices are walked together in a single pass.
                int checkedPos = 0;
                int checkedIndex = 0;
                int index;
                string itemText;
                int width;
                // One SqlCommand variable is reused: first for the prjset update, then for the
                // config inserts when they are needed.
                SqlCommand command;
                System.Drawing.Font font;
                // Holds the pieces for string.Concat(object[]), which turns each element into text
                // through ToString, so integer widths and control values can sit between the
                // literal SQL fragments.
                object[] parts;
                // Each item goes to exactly one of the two branches, so each recognised entry is
                // written as active=1 or active=0 on every save. An item whose text matches no
                // case adds no statement and changes nothing on the form.
                for (index = 0; index < chklPrdLis.Items.Count; index++)
                {
                    // CheckedIndices lists checked positions in ascending order, which is what
                    // lets one cursor work. Example: five items with 1 and 3 checked. Index 0 is
                    // compared with 1 and is unchecked. Index 1 matches, so the cursor moves on to
                    // 3. Index 2 is unchecked. Index 3 matches and the cursor reaches 2, which
                    // equals Count, so -1 is used and index 4 falls into the unchecked branch.
                    checkedIndex = checkedPos < chklPrdLis.CheckedIndices.Count ? chklPrdLis.CheckedIndices[checkedPos] : -1;
                    // Because -1 never equals a loop index, every item after the last checked one
                    // goes to the unchecked branch, and CheckedIndices is never read past its end.
                    if (index == checkedIndex)
                    {
                        // checkedIndex equals index at this point, so this is the text of the
                        // current item. Cases are chosen by exact display text, so an item renamed
                        // in the list without a matching rename here is no longer saved.
                        itemText = chklPrdLis.Items[checkedIndex].ToString();
                        width = 0;
                        switch (itemText)
                        {
                            // Each column case follows the same pattern. It makes the column
                            // visible, reads its current Width, and then appends an UPDATE that
                            // sets active=1 and stores that width in clmsize. The row is matched
                            // by branch id, vctype 13 and ColName equal to the grid column's name.
                            // Width is read after Visible is set, so the stored size is what the
                            // grid reports at save time.
                            case "Sl.No":
                                this.DGVSaleInv.Columns["ColSlno"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSlno"].Width;
                                // The width is placed inside quotes, so clmsize gets it as a
                                // string literal. For a 120-pixel column, this appends
                                // clmsize='120' to the batch, followed by the branch and ColName
                                // filter.
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSlno';" };
                                sql = string.Concat(parts);
                                break;

                            case "Product Name":
                                this.DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColPrdName"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColPrdName';" };
                                sql = string.Concat(parts);
                                break;

                            // The display text and the column name differ for several entries, for
                            // example Pack and ColPacking, Strip and ColLoose, and Rack and
                            // ColSRack. The UPDATE always uses the grid column name, not the list
                            // text.
                            case "Pack":
                                this.DGVSaleInv.Columns["ColPacking"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColPacking"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColPacking';" };
                                sql = string.Concat(parts);
                                break;

                            case "Product Code":
                                this.DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColPrdCode"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColPrdCode';" };
                                sql = string.Concat(parts);
                                break;

                            case "Type":
                                this.DGVSaleInv.Columns["ColType"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColType"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColType';" };
                                sql = string.Concat(parts);
                                break;

                            case "Batch":
                                this.DGVSaleInv.Columns["ColType"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColType"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColType';" };
                                sql = string.Concat(parts);
                                break;

                            case "ExDt":
                                this.DGVSaleInv.Columns["ColExDt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColExDt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColExDt';" };
                                sql = string.Concat(parts);
                                break;

                            case "Size":
                                this.DGVSaleInv.Columns["ColSize"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSize"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSize';" };
                                sql = string.Concat(parts);
                                break;

                            case "M.R.P":
                                this.DGVSaleInv.Columns["ColMRP"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColMRP"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColMRP';" };
                                sql = string.Concat(parts);
                                break;

                            case "Rate":
                                this.DGVSaleInv.Columns["ColRate"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColRate"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColRate';" };
                                sql = string.Concat(parts);
                                break;

                            case "Qnty":
                                this.DGVSaleInv.Columns["ColQnty"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColQnty"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColQnty';" };
                                sql = string.Concat(parts);
                                break;

                            case "Free":
                                this.DGVSaleInv.Columns["ColFree"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColFree"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColFree';" };
                                sql = string.Concat(parts);
                                break;

                            // Disc% is tied to ColDisc. Disc.Amt, S.Disc, S.DiscAmt and SplDisAmt
                            // each have their own column and config row, so they are shown and
                            // stored independently.
                            case "Disc%":
                                this.DGVSaleInv.Columns["ColDisc"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColDisc"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColDisc';" };
                                sql = string.Concat(parts);
                                break;

                            case "S.Disc":
                                this.DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSDisc"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSDisc';" };
                                sql = string.Concat(parts);
                                break;

                            case "S.DiscAmt":
                                this.DGVSaleInv.Columns["ColSDamt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSDamt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSDamt';" };
                                sql = string.Concat(parts);
                                break;

                            case "Disc.Amt":
                                this.DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColDiscAmt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColDiscAmt';" };
                                sql = string.Concat(parts);
                                break;

                            case "SplDisAmt":
                                this.DGVSaleInv.Columns["ColSplDisAmt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSplDisAmt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSplDisAmt';" };
                                sql = string.Concat(parts);
                                break;

                            // Tax Desc. updates the ColTax row and TaxAmt updates ColTaxamt. The
                            // ColName literal must match the config row exactly, because the
                            // UPDATE has no other way to find it.
                            case "Tax Desc.":
                                this.DGVSaleInv.Columns["ColTax"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColTax"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColTax';" };
                                sql = string.Concat(parts);
                                break;

                            case "TaxAmt":
                                this.DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColTaxamt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColTaxamt';" };
                                sql = string.Concat(parts);
                                break;

                            case "Margin":
                                this.DGVSaleInv.Columns["ColMargin"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColMargin"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColMargin';" };
                                sql = string.Concat(parts);
                                break;

                            case "Amount":
                                this.DGVSaleInv.Columns["ColAmount"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColAmount"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColAmount';" };
                                sql = string.Concat(parts);
                                break;

                            case "Unit":
                                this.DGVSaleInv.Columns["ColUnit"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColUnit"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColUnit';" };
                                sql = string.Concat(parts);
                                break;

                            case "Rack":
                                this.DGVSaleInv.Columns["ColSRack"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColSRack"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColSRack';" };
                                sql = string.Concat(parts);
                                break;

                            case "Box":
                                this.DGVSaleInv.Columns["ColBox"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColBox"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColBox';" };
                                sql = string.Concat(parts);
                                break;

                            case "Case":
                                this.DGVSaleInv.Columns["ColCase"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColCase"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColCase';" };
                                sql = string.Concat(parts);
                                break;

                            case "Strip":
                                this.DGVSaleInv.Columns["ColLoose"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColLoose"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColLoose';" };
                                sql = string.Concat(parts);
                                break;

                            case "Net.Amt":
                                this.DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColNetAmt"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColNetAmt';" };
                                sql = string.Concat(parts);
                                break;

                            case "HSN":
                                this.DGVSaleInv.Columns["ColHsn"].Visible = true;
                                width = this.DGVSaleInv.Columns["ColHsn"].Width;
                                parts = new object[] { sql, "update config set active=1,clmsize='", width, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and ColName='ColHsn';" };
                                sql = string.Concat(parts);
                                break;

                            // The three Hide entries work the other way round: checking one hides
                            // its text box, and active=1 here records that the field is hidden.
                            // These rows are matched by disname, which is the list text itself,
                            // not by ColName, and no size is stored for them.
                            case "Hide Patient Town":
                                this.txtPatientTown.Visible = false;
                                // Built with + instead of the parts array, because there is no
                                // number to insert. The statement sets only active and usrdt.
                                sql = sql + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Patient Town';";
                                break;

                            case "Hide Mobile Number":
                                this.txtMobno.Visible = false;
                                sql = sql + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Mobile Number';";
                                break;

                            case "Hide Memb No":
                                this.txtRefNo.Visible = false;
                                sql = sql + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Memb No';";
                                break;

                            // The last three entries are not grid columns. They carry numbers from
                            // nmWidth, nmRWidth and nmRFont in clmsize, and the check state only
                            // sets active. The value is added exactly as the control holds it, so
                            // a fractional value keeps its decimals here, while the prjset update
                            // after the loop stores the width rounded to an integer.
                            case "RightWidth":
                                parts = new object[] { sql, "update config set active=1,clmsize='", this.nmWidth.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RightWidth';" };
                                sql = string.Concat(parts);
                                break;

                            // RowHight takes its number from nmRWidth. The disname spelling must
                            // stay as written, because it is the key the UPDATE matches and the
                            // same text the insert block writes.
                            case "RowHight":
                                parts = new object[] { sql, "update config set active=1,clmsize='", this.nmRWidth.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RowHight';" };
                                sql = string.Concat(parts);
                                break;

                            // RowFont stores the font size from nmRFont. That same value becomes
                            // the grid font only in the insert block after the loop, not in this
                            // branch.
                            case "RowFont":
                                parts = new object[] { sql, "update config set active=1,clmsize='", this.nmRFont.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RowFont';" };
                                sql = string.Concat(parts);
                                break;
                        }
                        // The cursor moves only after a checked item is handled, so the next
                        // comparison is made against the next checked index.
                        checkedPos++;
                    }
                    else
                    {
                        // Unchecked column cases hide the column and set active=0 without touching
                        // clmsize, so the width saved the last time the column was checked stays
                        // in config.
                        itemText = chklPrdLis.Items[index].ToString();
                        switch (itemText)
                        {
                            // The cases come in a different order from the checked branch. That is
                            // harmless, because each case is selected by exact text and not by
                            // position.
                            case "Sl.No":
                                this.DGVSaleInv.Columns["ColSlno"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSlno';";
                                break;

                            case "Product Name":
                                this.DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdName';";
                                break;

                            case "Pack":
                                this.DGVSaleInv.Columns["ColPacking"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPacking';";
                                break;

                            case "Product Code":
                                this.DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdCode';";
                                break;

                            case "Type":
                                this.DGVSaleInv.Columns["ColType"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                                break;

                            case "Batch":
                                this.DGVSaleInv.Columns["ColType"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                                break;

                            case "M.R.P":
                                this.DGVSaleInv.Columns["ColMRP"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMRP';";
                                break;

                            case "Rate":
                                this.DGVSaleInv.Columns["ColRate"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColRate';";
                                break;

                            case "Qnty":
                                this.DGVSaleInv.Columns["ColQnty"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColQnty';";
                                break;

                            case "Free":
                                this.DGVSaleInv.Columns["ColFree"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColFree';";
                                break;

                            case "Disc%":
                                this.DGVSaleInv.Columns["ColDisc"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDisc';";
                                break;

                            case "S.Disc":
                                this.DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDisc';";
                                break;

                            case "S.DiscAmt":
                                this.DGVSaleInv.Columns["ColSdamt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDamt';";
                                break;

                            case "Disc.Amt":
                                this.DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDiscAmt';";
                                break;

                            case "SplDisAmt":
                                this.DGVSaleInv.Columns["ColSplDisAmt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSplDisAmt';";
                                break;

                            case "Tax Desc.":
                                this.DGVSaleInv.Columns["ColTax"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTax';";
                                break;

                            case "TaxAmt":
                                this.DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTaxamt';";
                                break;

                            case "Margin":
                                this.DGVSaleInv.Columns["ColMargin"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMargin';";
                                break;

                            case "Amount":
                                this.DGVSaleInv.Columns["ColAmount"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColAmount';";
                                break;

                            case "Unit":
                                this.DGVSaleInv.Columns["ColUnit"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColUnit';";
                                break;

                            case "Rack":
                                this.DGVSaleInv.Columns["ColSRack"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSRack';";
                                break;

                            case "Box":
                                this.DGVSaleInv.Columns["ColBox"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColBox';";
                                break;

                            case "Case":
                                this.DGVSaleInv.Columns["ColCase"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColCase';";
                                break;

                            // Strip hides ColLoose, the same column that the checked Strip case
                            // shows and measures, so the two branches stay paired on one config
                            // row.
                            case "Strip":
                                this.DGVSaleInv.Columns["ColLoose"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColLoose';";
                                break;

                            case "Net.Amt":
                                this.DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColNetAmt';";
                                break;

                            case "Size":
                                this.DGVSaleInv.Columns["ColSize"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSize';";
                                break;

                            case "ExDt":
                                this.DGVSaleInv.Columns["ColExDt"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColExDt';";
                                break;

                            case "HSN":
                                this.DGVSaleInv.Columns["ColHsn"].Visible = false;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColHsn';";
                                break;

                            // Unchecking a Hide entry shows its text box again and clears active,
                            // which is the reverse of the checked branch.
                            case "Hide Patient Town":
                                this.txtPatientTown.Visible = true;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Patient Town';";
                                break;

                            case "Hide Mobile Number":
                                this.txtMobno.Visible = true;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Mobile Number';";
                                break;

                            case "Hide Memb No":
                                this.txtRefNo.Visible = true;
                                sql = sql + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Memb No';";
                                break;

                            // Unlike the column cases, these three entries still write clmsize
                            // when unchecked, so the numbers from the controls are kept even while
                            // the entry is inactive.
                            case "RightWidth":
                                parts = new object[] { sql, "update config set active=0,clmsize='", this.nmWidth.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RightWidth';" };
                                sql = string.Concat(parts);
                                break;

                            case "RowHight":
                                parts = new object[] { sql, "update config set active=0,clmsize='", this.nmRWidth.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RowHight';" };
                                sql = string.Concat(parts);
                                break;

                            case "RowFont":
                                parts = new object[] { sql, "update config set active=0,clmsize='", this.nmRFont.Value, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='13' and disname='RowFont';" };
                                sql = string.Concat(parts);
                                break;
                        }
                    }
                }
                // All accumulated statements run in one call. The visibility changes made in the
                // loop are already on the form before this runs, so only the config rows depend on
                // this call.
                GlobalClass.QueryExec(sql);
                // Hides the settings panel that the flgConfig 0 path showed, now that the choices
                // have been applied and sent.
                PanelChkLDgv.Visible = false;
                // The right panel width is also stored in prjset under sname PosRightPanelWidth
                // for this branch, using parameters instead of concatenation. The command runs on
                // GlobalClassSqlSev.Sqlcon, which must already be open, because ExecuteNonQuery
                // throws on a closed connection.
                command = new SqlCommand("update prjset set paths=@paths where sname='PosRightPanelWidth' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves
                // going to the even number, so 250.5 is stored as 250 and 251.5 as 252. The result
                // is passed as text.
                command.Parameters.AddWithValue("@paths", Convert.ToInt32(this.nmWidth.Value).ToString());
                command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                // If this call throws, PosRightPanelWidth and the panel size below are not
                // updated, even though the config batch has already run.
                command.ExecuteNonQuery();
                // The in-memory width comes from the same rounded value, so the form and prjset
                // agree without a reload.
                PosRightPanelWidth = Convert.ToInt32(this.nmWidth.Value);
                // Only the width follows the setting, and the height is fixed at 0x178, which is
                // 376. For example, a width of 300 gives a 300 by 376 panel.
                this.PanelPrd.Size = new System.Drawing.Size(PosRightPanelWidth, 0x178);
                // Focus returns to the invoice grid once the settings panel has closed.
                this.DGVSaleInv.Focus();
                // A list with no RowFont item means the loop produced no statements for the three
                // layout entries. In that case their rows are inserted here with the current
                // control values instead of being updated.
                if (!chklPrdLis.Items.Contains("RowFont"))
                {
                    // Three rows are inserted in one batch. Each has vctype 13, an empty ColName,
                    // active=1 and clmlck 0, with clmord 28, 29 and 30, and they use the same
                    // disname text that the RightWidth, RowHight and RowFont UPDATE cases match.
                    command = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1,@brnid,@width,28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1,@brnid,@rowHeight,29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1,@brnid,@rowFont,30,0);", GlobalClassSqlSev.Sqlcon);
                    command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    // The insert passes the control values as text without rounding, while prjset
                    // received the rounded integer. A width of 250.5 would therefore be stored
                    // with its fraction in config and as 250 in prjset.
                    command.Parameters.AddWithValue("@width", this.nmWidth.Value.ToString());
                    command.Parameters.AddWithValue("@rowHeight", this.nmRWidth.Value.ToString());
                    command.Parameters.AddWithValue("@rowFont", this.nmRFont.Value.ToString());
                    // Runs before the in-memory fields change, so if it throws, RowFont and the
                    // grid fonts stay as they were.
                    command.ExecuteNonQuery();
                    PosRightPanelWidth = Convert.ToInt32(this.nmWidth.Value);
                    // RowFont is rounded the same way as the width, so a size of 10.5 becomes 10,
                    // and the font is built from that integer.
                    RowFont = Convert.ToInt32(this.nmRFont.Value);
                    // A single bold Arial font object is created and shared by all three grids
                    // below.
                    font = new System.Drawing.Font("Arial", (float)RowFont, System.Drawing.FontStyle.Bold);
                    // The sale grid gets the font through RowTemplate, which DataGridView applies
                    // to rows added afterwards, so existing rows keep their current style. The
                    // product and batch grids get it through DefaultCellStyle, which applies to
                    // their cells directly.
                    this.DGVSaleInv.RowTemplate.DefaultCellStyle.Font = font;
                    this.DgvPrd.DefaultCellStyle.Font = font;
                    this.DgvBatch.DefaultCellStyle.Font = font;
                }
                // SetClmWidth runs last in the saving path, after column visibility, the stored
                // sizes and the panel width have all been updated.
                SetClmWidth();
            }
        }
    }
}
