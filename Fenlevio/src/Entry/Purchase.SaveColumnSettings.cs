/*
 * Saves the purchase grid's column layout for the current branch and applies it to DGV_Purchase
 * straight away. It first clears the order and lock fields of every vctype 5 row in the config
 * table. It then walks the column checklist in item order, showing each checked column and hiding
 * each unchecked one, and writes each column's active flag and display position to its row. Next
 * it saves the widths of the columns that are still visible in one batch, runs the width routine
 * that matches the company type setting, and stores the right-panel width. Last it resizes
 * PanelPrd and hides PanelChkLDgv.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Called without arguments and returns nothing; all of its input comes from form state
        /// (chklPrdLis check marks and labels, DGV_Purchase column DisplayIndex, Visible and Width,
        /// nmWidth) and from GlobalClass.GlobalBrID. Every label handled below must name a column
        /// that exists in DGV_Purchase, because the result of the Columns indexer is used directly
        /// with no check.
        /// </summary>
        void clmSettingSave()
        {
            // One query string is reused for every statement in the first pass. Each switch case
            // assigns it and runs it at once, so no earlier text carries over from one case to the
            // next.
            string Qrystr = "";
            // Sets clmord and clmlck back to 0 on all vctype 5 rows of this branch before anything
            // else runs. The loop below writes clmord again for each label it recognises, but it
            // never writes clmlck, so every row of this branch ends with clmlck at 0.
            Qrystr = "update config set clmord=0,clmlck=0 where vctype=5 and brnid='" + GlobalClass.GlobalBrID + "';";
            // Runs before the loop so that the per-column clmord values written afterwards are not
            // overwritten by this reset.
            GlobalClass.QueryExec(Qrystr);
            // Cursor into chklPrdLis.CheckedIndices: the position of the next checked item still
            // waiting to be matched. It moves forward only when a checked item is handled.
            int ischk = 0;
            // Item index of the checked entry at position ischk. It starts at -1 so that no loop
            // index i can match it before the first lookup succeeds.
            int chkidx = -1;
            // Holds the label of the next checked item in the checked branch. The unchecked branch
            // replaces it with the label of the item at i.
            string chkcol = "";
            // Used only by the width pass after the loop, where it holds the current visible
            // column's width in pixels.
            int Clmsize = 0;
            // Visits every checklist entry once in item order. Both the checked and unchecked
            // branches are driven by the same index i, so each label is handled exactly once per
            // save.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                if (i == chklPrdLis.Items.Count)
                    break;
                // Reads the next checked entry on every pass. After all checked entries have been
                // used up, CheckedIndices[ischk] throws, and the empty catch leaves chkidx and
                // chkcol holding the last checked index and label. That stale index is below i, so
                // every later item goes to the unchecked branch.
                try
                {
                    // The walk assumes CheckedIndices lists indexes in ascending order, which
                    // matches the order of the items. This lets one cursor move forward alongside
                    // i.
                    chkidx = chklPrdLis.CheckedIndices[ischk];
                    chkcol = chklPrdLis.Items[chklPrdLis.CheckedIndices[ischk]].ToString();
                }
                catch { }
                // Example with items [Sl.No, Product Name, Pack, Qnty] and checked indexes {0, 3}.
                // At i=0, chkidx is 0, so Sl.No is shown and ischk becomes 1. At i=1 and i=2,
                // chkidx is 3, so Product Name and Pack are hidden. At i=3 the indexes match, so
                // Qnty is shown and ischk becomes 2.
                if (i == chkidx)
                {
                    // Matches on the exact checklist label, spelling and case included. A checked
                    // label that matches no case changes nothing, but ischk still moves past it
                    // below.
                    switch (chkcol)
                    {
                        case "Sl.No":
                            // Visibility is set on the grid before the query is built. The later
                            // width pass reads Visible, so this column will be included when
                            // widths are saved.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // Sets active to 1 and saves the column's current DisplayIndex as
                            // clmord, so the position the user has arranged is kept. DisName takes
                            // the checklist label as written, and usrdt is stamped with the server
                            // time. The row is chosen by branch, vctype 5 and the grid column's
                            // name.
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSlNo"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'";
                            // Each case runs its own statement immediately, so the first pass
                            // makes one database call for every recognised label.
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdName"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColPrdPack"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "Serial.No" and "Product Code" both drive ColumnPrdCode. Whichever of
                        // the two labels is handled later in the list sets that column's final
                        // visibility and its DisName.
                        case "Serial.No":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "Batch", "Model.No" and "Type" all map to ColumnType and its config row.
                        // The label that comes last in the checklist wins when they disagree.
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Model.No":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "HSN" and "HSN Code" update the same ColumnHSNCode row. Because DisName
                        // takes the label text, the two labels store different display names in
                        // that row.
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "HSN Code":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSize"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMark"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // From this case to StkDis% each label has its own grid column, except
                        // "P.Tax" and "Tax Type", which share ColumnTaxType further down. Each
                        // case uses the same show-and-save pattern.
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPRate"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMRP"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Margin%":
                            DGV_Purchase.Columns["ColumnMargin"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMargin"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMargin'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnReRate"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnStkRate"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTrRate"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // Rate1, Rate2 and Rate3 each control a separate column and a separate
                        // config row.
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate1"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate2"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate3"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnQnty"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnFree"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // For Sh.Q and Sh.F the config row is looked up by a name written in lower
                        // case ('colshq', 'colShF'), while the grid column is fetched by a name in
                        // a different case.
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["Colshq"].DisplayIndex + "',DisName='" + chkcol + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["ColshF"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColshF"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnDiscp"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSDisc"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnDiscAmt"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "P.Tax" and "Tax Type" both update ColumnTaxType. When both appear in
                        // the list, the later label sets the final state and the final DisName.
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSTax"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnNB"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTotal"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxAmt"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnNetAmt"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnExDt"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColUnit"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnCgst"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSgst"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnIgst"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnCess"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rack":
                            DGV_Purchase.Columns["ColumnRack"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRack"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRack'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "PrdCat":
                            DGV_Purchase.Columns["ColumnPrdCat"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdCat"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCat'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Remarks":
                            DGV_Purchase.Columns["ColumnRemarks"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRemarks"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRemarks'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // StkDis% is the last label this branch recognises. Any other checked
                        // label falls through the switch without changing the grid or the
                        // database.
                        case "StkDis%":
                            DGV_Purchase.Columns["ColStkDis"].Visible = true;
                            Qrystr = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColStkDis"].DisplayIndex + "',DisName='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColStkDis'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                    }
                    // Moves forward for every checked item, whether or not its label matched a
                    // case, so the cursor stays in step with CheckedIndices.
                    ischk++;
                }
                else
                {
                    // The unchecked branch ignores the value cached in the try block and reads
                    // this item's own label. Without this step it would act on the label of the
                    // next checked item.
                    chkcol = chklPrdLis.Items[i].ToString();
                    // Uses the same label-to-column mapping as the checked branch, but hides each
                    // column and writes active 0.
                    switch (chkcol)
                    {
                        case "Sl.No":
                            // A hidden column still keeps its DisplayIndex, so the position saved
                            // below is still meaningful if the column is shown later.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            // Writes active=0 and the current position but leaves DisName alone,
                            // so the label saved last time the column was shown stays in the row.
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSlNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdName"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColPrdPack"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // Same shared ColumnPrdCode mapping as "Product Code". Unchecking either
                        // label hides that one column.
                        case "Serial.No":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "Batch" and "Model.No" hide the same ColumnType as "Type" does.
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Model.No":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "HSN Code":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSize"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMark"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Margin%":
                            DGV_Purchase.Columns["ColumnMargin"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMargin"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMargin'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnReRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnStkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;

                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTrRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate3"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnQnty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // Unlike the other hide cases, Sh.Q and Sh.F also write the label into
                        // disname when they hide the column.
                        case "Sh.Q":
                            DGV_Purchase.Columns["colShq"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["colShq"].DisplayIndex + "',disname='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["colShF"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["colShF"].DisplayIndex + "',disname='" + chkcol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnDiscp"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSDisc"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnDiscAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // "Tax Type" hides ColumnTaxType just as "P.Tax" does.
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSTax"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnNB"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(Qrystr);
                            break;

                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTotal"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnNetAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnExDt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColUnit"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnCgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnIgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnCess"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Rack":
                            DGV_Purchase.Columns["ColumnRack"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRack"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRack'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "PrdCat":
                            DGV_Purchase.Columns["ColumnPrdCat"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdCat"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCat'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        case "Remarks":
                            DGV_Purchase.Columns["ColumnRemarks"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRemarks"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRemarks'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                        // Last hide case. An unchecked label with no matching case is skipped
                        // without any change to the grid or the database.
                        case "StkDis%":
                            DGV_Purchase.Columns["ColStkDis"].Visible = false;
                            Qrystr = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColStkDis"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColStkDis'";
                            GlobalClass.QueryExec(Qrystr);
                            break;
                    }
                }
            }

            // Collects every width update into one semicolon-separated batch so that they are sent
            // in a single call.
            string Updnlyval = "";
            // Walks the grid's own columns rather than the checklist. It uses each column's Name
            // as ColName, so columns that have no checklist entry also have their widths saved.
            for (int clmidx = 0; clmidx < DGV_Purchase.Columns.Count; clmidx++)
            {
                // Only visible columns are included. Because the first pass has already updated
                // Visible, columns that were just unchecked keep whatever clmSize was stored for
                // them before.
                if (DGV_Purchase.Columns[clmidx].Visible)
                {
                    // Width is already an int, so the conversion does not change the value. For
                    // example, a 120-pixel column is saved as clmSize '120'.
                    Clmsize = Convert.ToInt32(DGV_Purchase.Columns[clmidx].Width);
                    string Clm = DGV_Purchase.Columns[clmidx].Name.ToString();
                    // The first statement starts the batch and each later statement is appended
                    // after it. Every statement ends with ';', so the batch always stays a valid
                    // sequence of statements.
                    if (Updnlyval == "")
                        Updnlyval = "update config set clmSize='" + Clmsize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[clmidx].Name + "';";
                    else
                        Updnlyval = Updnlyval + "update config set clmSize='" + Clmsize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[clmidx].Name + "';";

                }
            }
            // Runs the whole batch once. If no column is visible, the string passed here is empty.
            GlobalClass.QueryExec(Updnlyval);
            // Chooses the follow-up routine from the "Comptype" value read under "section". Every
            // value other than "GarmentOnline" goes to SetClmWidth.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // This call runs after all config rows have been written, so it sees the
                // visibility, order and widths saved above.
                SetClmWidth();
            }
            else
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // In the GarmentOnline path this call runs before SetClmWidthSqlite.
                GetOnlineAmcAcyear();//Online Amc Update Acyear
                // Runs in place of SetClmWidth when the company type is GarmentOnline.
                SetClmWidthSqlite();
            }
            // Saves the right-panel width in prjset under the key 'PurchaseRightPanelWidth' for
            // this branch. Unlike the statements above, the values go in as parameters.
            string sqlQry = "update prjset set paths=@paths where sname='PurchaseRightPanelWidth' and brnid=@brnid";
            // Runs on the shared GlobalClassSqlSev.Sqlcon connection. ExecuteNonQuery needs that
            // connection to be open already.
            SqlCommand da = new SqlCommand(sqlQry, GlobalClassSqlSev.Sqlcon);
            // The width is converted to an int and then stored as text in paths. For example, 350
            // is stored as "350".
            da.Parameters.AddWithValue("@paths", Convert.ToInt32(nmWidth.Value).ToString());
            // The branch id is passed as a string, to match the brnid filter used in the config
            // statements.
            da.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // If no prjset row matches, nothing is inserted. The in-memory width below is still
            // updated.
            da.ExecuteNonQuery();
            // Caches the saved width in GlobalClass, so later reads in the same process get the
            // new value without another query.
            GlobalClass.PurchaseRightPanelWidth = Convert.ToInt32(nmWidth.Value);
            // Applies the new width to PanelPrd at once. The height is fixed at 376, so only the
            // width can change from a save.
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            // Gives focus back to the grid after saving.
            DGV_Purchase.Focus();
            // Hides PanelChkLDgv as the last step, after the database writes and the layout
            // changes are done.
            PanelChkLDgv.Visible = false;
        }
    }
}
