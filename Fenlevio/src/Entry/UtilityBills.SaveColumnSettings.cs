/*
 * Saves the column layout of the sale-invoice grid DGVSaleInv, driven by the checklist chklPrdLis,
 * into the config table for the current branch and voucher type. A call with flgConfig 0 only
 * opens the checklist panel. Any other call walks every checklist entry in list order and shows or
 * hides the matching grid column. It then updates that column's config row: checked entries store
 * active=1 with display position, width and label, and unchecked entries store active=0 with
 * position and label. Three entries, RightWidth, RowHight and RowFont, are not columns and store
 * numeric up-down values instead. The panel is then hidden and SetClmWidth runs.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// The mode depends on flgConfig, which this method reads but never changes, so the code
        /// that sets that flag decides whether a call opens the panel or saves. Every write is a
        /// separate UPDATE passed to GlobalClass.QueryExec and filtered by brnid from
        /// GlobalClass.GlobalBrID, by the vctype chosen below, and by either ColName or disname.
        /// Only UPDATE statements are built, so rows the filter does not match are left as they
        /// are.
        /// </summary>
        private void SaveClmSetting()
        {
            // vctype starts as "3", so any SaleTypeV other than 1 or 3 (for example 2) reads and
            // writes the same config rows as SaleTypeV 1.
            string strvctype = "3";
            // SaleTypeV 1 maps to vctype 3 and SaleTypeV 3 maps to vctype 10. The resulting string
            // is spliced into every WHERE clause, so each of these two sale types keeps its own
            // layout per branch.
            if (SaleTypeV == 1)
            {
                strvctype = "3";
            }
            else if (SaleTypeV == 3)
            {
                // The value 10 applies only when SaleTypeV is exactly 3; this string is the only
                // thing that separates the two layouts in the queries.
                strvctype = "10";
            }

            // With flgConfig 0 nothing is read from the grid or written to the table: the
            // checklist panel is made visible and raised above other controls so the user can tick
            // entries. A later call with a non-zero flgConfig performs the save.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true; PanelChkLDgv.BringToFront();
            }
            else
            {
                // strQry is rebuilt by each matching case; an entry whose text matches no case
                // builds and sends nothing.
                string strQry = "";
                int I = 0;
                // Indx starts at -1, and no loop index can equal it. So if nothing is checked, the
                // first lookup throws, Indx stays -1, and every entry takes the hide path.
                int Indx = -1;
                // Nyt carries the trimmed text of the entry being handled. It selects the switch
                // case and is also written into DisName.
                string Nyt = "";
                for (int i = 0; i < chklPrdLis.Items.Count; i++)
                {
                    try { Indx = chklPrdLis.CheckedIndices[I]; Nyt = chklPrdLis.Items[chklPrdLis.CheckedIndices[I]].ToString().Trim(); }
                    catch { }
                    // Equality with the cursor's index is the only test for "checked"; the item's
                    // checked state is not read directly.
                    if (i == Indx)
                    {
                        switch (Nyt)
                        {
                            case "SL.":
                                // Visibility is applied to the grid first, and the grid's current
                                // DisplayIndex and Width are read when the query is built. Moves
                                // or resizes the user made in the grid are therefore what gets
                                // stored; a column at position 0 and 40 pixels wide writes
                                // clmord='0' and clmSize='40'.
                                DGVSaleInv.Columns["ColSlno"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSlno"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSlno"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSlno'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Product Name":
                                // The config row is found by ColName, not by label, so the text
                                // written to DisName can differ from the column key without
                                // breaking the match.
                                DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPrdName"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColPrdName"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdName'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Pack":
                                // The label Pack drives the column key ColPacking. The same
                                // pairing appears again in the hide path, so any rename must be
                                // made in both places.
                                DGVSaleInv.Columns["ColPacking"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPacking"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColPacking"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPacking'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Prd.Code":
                                // Prd.Code and Serial.No both show ColPrdCode and update the same
                                // config row. If both labels are in the list, the one later in
                                // list order sets the final visibility, active flag and DisName.
                                DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColPrdCode"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Serial.No":
                                // Serial.No reuses ColPrdCode, so ticking it shows the
                                // product-code column and writes 'Serial.No' as that row's
                                // DisName.
                                DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColPrdCode"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Barcode":
                                // Width is an int converted to decimal before concatenation, so
                                // the stored text is a plain whole number such as '95'.
                                DGVSaleInv.Columns["ColBarcode"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBarcode"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColBarcode"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBarcode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Batch":
                                // Batch and Model.No share ColType and its config row, in the same
                                // way as Prd.Code and Serial.No.
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColType"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColType'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Model.No":
                                // Writes 'Model.No' into the ColType row's DisName, replacing
                                // 'Batch' if that label was handled earlier in the same walk.
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColType"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColType'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Remarks":
                                // Remarks and IMEI.No both map to ColRemarks and to the single
                                // config row whose ColName is ColRemarks.
                                DGVSaleInv.Columns["ColRemarks"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColRemarks"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "IMEI.No":
                                // If IMEI.No comes after Remarks in the list, its checked state
                                // decides whether ColRemarks ends up visible.
                                DGVSaleInv.Columns["ColRemarks"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColRemarks"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "HSN":
                                // The key is spelled Colhsncode, with lower-case hsn, in both the
                                // grid lookup and the ColName filter, and the two must stay
                                // identical.
                                DGVSaleInv.Columns["Colhsncode"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["Colhsncode"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["Colhsncode"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='Colhsncode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Size":
                                // Size, M.R.P and the entries below follow the same pattern of one
                                // label, one column key and one config row.
                                DGVSaleInv.Columns["ColSize"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSize"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSize"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSize'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "M.R.P":
                                // The column's DisplayIndex is the position among all grid
                                // columns, hidden ones included. It is stored as text in clmord,
                                // for example '7'.
                                DGVSaleInv.Columns["ColMRP"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColMRP"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColMRP"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColMRP'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Rate":
                                // The grid change is made before the query, so the column appears
                                // even if the update matches no row for this branch and voucher
                                // type.
                                DGVSaleInv.Columns["ColRate"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColRate"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColRate"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRate'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Qnty":
                                // Qnty maps to ColQnty; the label is written to DisName exactly as
                                // it appears in the list after trimming.
                                DGVSaleInv.Columns["ColQnty"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColQnty"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColQnty"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColQnty'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Free":
                                // Free maps to ColFree; the width stored is the grid width at the
                                // moment of saving, not a default.
                                DGVSaleInv.Columns["ColFree"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColFree"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColFree"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColFree'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Disc%":
                                // Disc% and S.Disc% are separate entries with separate columns,
                                // ColDisc and ColSDisc.
                                DGVSaleInv.Columns["ColDisc"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColDisc"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColDisc"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColDisc'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "S.Disc%":
                                DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSDisc"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSDisc"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSDisc'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "S.DisAmt":
                                // The key spelled here for S.DisAmt is ColSdamt, used in both the
                                // grid lookup and the ColName filter.
                                DGVSaleInv.Columns["ColSdamt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSdamt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSdamt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSdamt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Disc.Amt":
                                // Disc.Amt and Spl.DiscAmt map to ColDiscAmt and ColSplDisAmt
                                // respectively, each with its own config row.
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColDiscAmt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColDiscAmt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColDiscAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Spl.DiscAmt":
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSplDisAmt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSplDisAmt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSplDisAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Tax Desc.":
                                // The label Tax Desc. includes a space and a trailing period; Trim
                                // removes only outer spaces, so the list text must contain them
                                // exactly.
                                DGVSaleInv.Columns["ColTax"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColTax"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColTax"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColTax'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "TaxAmt":
                                // TaxAmt maps to ColTaxamt, with a lower-case a in amt, in both
                                // the lookup and the filter.
                                DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColTaxamt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColTaxamt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColTaxamt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Amount":
                                // Amount and Net.Amt are separate entries writing ColAmount and
                                // ColNetAmt.
                                DGVSaleInv.Columns["ColAmount"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColAmount"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColAmount"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColAmount'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Unit":
                                // Unit, Box, Case and Loose each have their own column and config
                                // row; showing one does not affect the others.
                                DGVSaleInv.Columns["ColUnit"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColUnit"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColUnit"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColUnit'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Box":
                                // Box maps to ColBox; a checked Box with display position 12 and
                                // width 60 writes clmord='12' and clmSize='60'.
                                DGVSaleInv.Columns["ColBox"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBox"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColBox"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBox'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Case":
                                // Case maps to ColCase and is unrelated to the switch keyword; it
                                // is just the checklist text.
                                DGVSaleInv.Columns["ColCase"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCase"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColCase"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCase'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Loose":
                                // Loose maps to ColLoose.
                                DGVSaleInv.Columns["ColLoose"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColLoose"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColLoose"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColLoose'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Net.Amt":
                                // Net.Amt maps to ColNetAmt.
                                DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColNetAmt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColNetAmt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColNetAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "ExDt":
                                // ExDt maps to ColExDt, and the label and key differ only by the
                                // Col prefix.
                                DGVSaleInv.Columns["ColExDt"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColExDt"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColExDt"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColExDt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "CGST":
                                // CGST, SGST, IGST and CESS each show their own column, so any
                                // combination of them can be visible at once.
                                DGVSaleInv.Columns["ColCgst"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCgst"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColCgst"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "SGST":
                                DGVSaleInv.Columns["ColSgst"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColSgst"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColSgst"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "IGST":
                                DGVSaleInv.Columns["ColIgst"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColIgst"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColIgst"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColIgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "CESS":
                                // CESS maps to ColCess.
                                DGVSaleInv.Columns["ColCess"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColCess"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColCess"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCess'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Bill.No":
                                // Bill.No and Bill.Date map to ColBillNo and ColBillDate.
                                DGVSaleInv.Columns["ColBillNo"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBillNo"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColBillNo"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBillNo'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Bill.Date":
                                // Bill.Date is the last column entry in this switch; the three
                                // remaining cases are settings rather than columns.
                                DGVSaleInv.Columns["ColBillDate"].Visible = true;
                                strQry = "update config set active=1,clmord='" + DGVSaleInv.Columns["ColBillDate"].DisplayIndex +
                                "',clmSize='" + Convert.ToDecimal(DGVSaleInv.Columns["ColBillDate"].Width) +
                                "',DisName='" + Nyt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBillDate'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "RightWidth":
                                // RightWidth is not a grid column, so its row is found by disname
                                // and DisName is not rewritten. nmWidth's value goes into clmsize,
                                // and the same value is applied straight to PanelPrd's width.
                                strQry = "update config set active=1,clmsize='" + nmWidth.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RightWidth';";
                                // Convert.ToInt32 on a decimal rounds half to even, so a value of
                                // 250.5 would become 250. Here the width is applied before the
                                // query is sent, the reverse of the hide path.
                                PanelPrd.Width = Convert.ToInt32(nmWidth.Value);
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "RowHight":
                                // RowHight, spelled as it stands, takes its value from nmRWidth
                                // and only stores it; this method does not apply it to the grid.
                                strQry = "update config set active=1,clmsize='" + nmRWidth.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RowHight';";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "RowFont":
                                // RowFont stores nmRFont's value in clmsize of the RowFont row;
                                // nothing on screen is changed here.
                                strQry = "update config set active=1,clmsize='" + nmRFont.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RowFont';";
                                GlobalClass.QueryExec(strQry);
                                break;
                        }
                        I++;
                    }
                    else
                    {
                        // Nyt must be reloaded from Items[i] here, because at this point it still
                        // holds the text of the next checked entry read inside the try above.
                        Nyt = chklPrdLis.Items[i].ToString().Trim();
                        // The hide path sets Visible false and writes active=0 with the current
                        // DisplayIndex and label. It leaves clmSize as it was, so a hidden column
                        // keeps its last saved width.
                        switch (Nyt)
                        {
                            case "SL.":
                                // DisplayIndex is still stored when hiding, so the column's
                                // position is recorded even while it is not shown.
                                DGVSaleInv.Columns["ColSlno"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSlno"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSlno'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Product Name":
                                // Hiding Product Name hides ColPrdName and sets active=0 on its
                                // row; the width value in that row is not touched.
                                DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPrdName"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdName'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Pack":
                                DGVSaleInv.Columns["ColPacking"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPacking"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPacking'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Prd.Code":
                                // Hiding either Prd.Code or Serial.No hides ColPrdCode. With one
                                // of them checked and the other unchecked, the outcome depends on
                                // which comes later in the list.
                                DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Serial.No":
                                // An unchecked Serial.No writes 'Serial.No' into the shared
                                // ColPrdCode row's DisName and sets it inactive.
                                DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColPrdCode"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColPrdCode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Barcode":
                                DGVSaleInv.Columns["ColBarcode"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBarcode"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBarcode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Batch":
                                // Batch and Model.No share ColType here as well, so an unchecked
                                // one can hide the column the other just showed if it comes later.
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColType'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Model.No":
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColType"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColType'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Remarks":
                                // Remarks and IMEI.No again share ColRemarks, with the same
                                // list-order rule as in the checked path.
                                DGVSaleInv.Columns["ColRemarks"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "IMEI.No":
                                DGVSaleInv.Columns["ColRemarks"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColRemarks"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRemarks'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "HSN":
                                // The lower-case key Colhsncode matches the one used in the
                                // checked path.
                                DGVSaleInv.Columns["Colhsncode"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["Colhsncode"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='Colhsncode'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "M.R.P":
                                // Hides ColMRP and marks its row inactive, keeping its stored
                                // width.
                                DGVSaleInv.Columns["ColMRP"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColMRP"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColMRP'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Rate":
                                // Rate follows the same hide pattern as the entries around it.
                                DGVSaleInv.Columns["ColRate"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColRate"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColRate'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Qnty":
                                DGVSaleInv.Columns["ColQnty"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColQnty"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColQnty'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Free":
                                DGVSaleInv.Columns["ColFree"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColFree"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColFree'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Disc%":
                                DGVSaleInv.Columns["ColDisc"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColDisc"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColDisc'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "S.Disc%":
                                DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSDisc"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSDisc'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "S.DisAmt":
                                // The key spelled here for S.DisAmt is ColSDamt, used in both the
                                // grid lookup and the ColName filter.
                                DGVSaleInv.Columns["ColSDamt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSDamt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSDamt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Disc.Amt":
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColDiscAmt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColDiscAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Spl.DiscAmt":
                                // Hides ColSplDisAmt and stores its position and label with
                                // active=0.
                                DGVSaleInv.Columns["ColSplDisAmt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSplDisAmt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSplDisAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Tax Desc.":
                                // Tax Desc. must match the trimmed list text exactly, as in the
                                // checked path.
                                DGVSaleInv.Columns["ColTax"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColTax"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColTax'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "TaxAmt":
                                DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColTaxamt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColTaxamt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Amount":
                                DGVSaleInv.Columns["ColAmount"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColAmount"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColAmount'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Unit":
                                DGVSaleInv.Columns["ColUnit"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColUnit"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColUnit'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Box":
                                // Box, Case and Loose are each hidden independently.
                                DGVSaleInv.Columns["ColBox"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBox"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBox'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Case":
                                DGVSaleInv.Columns["ColCase"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCase"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCase'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Loose":
                                DGVSaleInv.Columns["ColLoose"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColLoose"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColLoose'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Net.Amt":
                                DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColNetAmt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColNetAmt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Size":
                                // Size appears later here than in the checked switch; case order
                                // inside a switch has no effect, and list order alone drives
                                // processing.
                                DGVSaleInv.Columns["ColSize"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSize"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSize'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "ExDt":
                                DGVSaleInv.Columns["ColExDt"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColExDt"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColExDt'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "CGST":
                                // CGST, SGST, IGST and CESS hide only their own column and row.
                                DGVSaleInv.Columns["ColCgst"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCgst"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "SGST":
                                DGVSaleInv.Columns["ColSgst"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColSgst"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColSgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "IGST":
                                DGVSaleInv.Columns["ColIgst"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColIgst"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColIgst'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "CESS":
                                DGVSaleInv.Columns["ColCess"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColCess"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColCess'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Bill.No":
                                // Bill.No and Bill.Date hide ColBillNo and ColBillDate and mark
                                // their rows inactive.
                                DGVSaleInv.Columns["ColBillNo"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBillNo"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBillNo'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "Bill.Date":
                                DGVSaleInv.Columns["ColBillDate"].Visible = false;
                                strQry = "update config set active=0,clmord='" + DGVSaleInv.Columns["ColBillDate"].DisplayIndex + "',DisName='" + Nyt +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype + "' and ColName='ColBillDate'";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "RightWidth":
                                // An unchecked RightWidth still stores nmWidth's value and still
                                // resizes PanelPrd; only the active flag differs from the checked
                                // path.
                                strQry = "update config set active=0,clmsize='" + nmWidth.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RightWidth';";
                                GlobalClass.QueryExec(strQry);
                                PanelPrd.Width = Convert.ToInt32(nmWidth.Value);
                                break;
                            case "RowHight":
                                // An unchecked RowHight still writes nmRWidth's value into
                                // clmsize, with active=0.
                                strQry = "update config set active=0,clmsize='" + nmRWidth.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RowHight';";
                                GlobalClass.QueryExec(strQry);
                                break;
                            case "RowFont":
                                // An unchecked RowFont still writes nmRFont's value into clmsize,
                                // with active=0.
                                strQry = "update config set active=0,clmsize='" + nmRFont.Value +
                                "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + strvctype +
                                "' and disname='RowFont';";
                                GlobalClass.QueryExec(strQry);
                                break;
                        }
                    }
                }
                // The panel is hidden only after every entry has been handled. SetClmWidth is
                // called last, after all visibility changes and updates in this walk.
                PanelChkLDgv.Visible = false;
                SetClmWidth();
            }
        }
    }
}
