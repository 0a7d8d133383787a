/*
 * Applies and stores the layout choices made in the checklist chklPrdLis for the sale grid
 * DGVSaleInv and a few form fields of the current branch. When flgConfig is 0 the method only
 * opens the settings panel. Otherwise it walks every checklist item, shows or hides the matching
 * grid column or text box, and appends one update per matched item to a single SQL string against
 * the config table. That string runs once through GlobalClass.QueryExec, and then the right panel
 * width is written to prjset over GlobalClassSqlSev.Sqlcon and applied to PanelPrd. If the
 * checklist has no RowFont item, three config rows for panel width, row height and row font are
 * inserted and the font is applied to three grids before SetClmWidth is called last.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;
namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Works as a two-step toggle: a call with flgConfig at 0 shows the checklist panel, and a
        /// call with flgConfig nonzero saves what is checked. It reads the checklist, the numeric
        /// boxes nmWidth, nmRWidth and nmRFont, and GlobalClass.GlobalBrID, and it writes both form
        /// controls and the database, so the controls must already hold the user's final choices.
        /// </summary>
        private void clmSettingSave()
        {
            // With flgConfig at 0 nothing is saved and no column changes; the method returns
            // before touching the database.
            if (flgConfig == 0) // when settings not saved
            {
                PanelChkLDgv.Visible = true; // open colum settings panel
                // BringToFront raises the panel above the sibling controls it overlaps, so setting
                // Visible alone is not enough when another control sits higher in the z-order.
                PanelChkLDgv.BringToFront();
                return;
            }

            // when settings saved
            string qry = "";
            // cnt is a cursor into CheckedIndices and indx is the index of the next checked item.
            // Together they separate checked from unchecked items in one forward pass, with no
            // per-item GetItemChecked call.
            int cnt = 0, indx = 0;
            // stChk holds the text of the item being handled. Each case label must match the
            // checklist text exactly, including case and punctuation, or that item adds nothing to
            // the query and changes no control.
            string stChk = "";
            // Every item is visited once in list order, so each item whose text matches a case
            // appends exactly one statement, with active set to 1 or 0.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                // Example: items SL.No, Pack, Rate, Qnty with Pack and Qnty checked give
                // CheckedIndices [1,3]. At i=0 indx is 1, so the item is unchecked; at i=1 it
                // matches and cnt becomes 1; at i=2 indx is 3, so the item is unchecked; at i=3 it
                // matches and cnt becomes 2.
                indx = cnt < chklPrdLis.CheckedIndices.Count ? chklPrdLis.CheckedIndices[cnt] : -1;
                // Once every checked item has been consumed, indx is -1, which never equals i, so
                // all remaining items fall to the unchecked branch and stChk is set to empty here.
                stChk = indx >= 0 ? chklPrdLis.Items[indx].ToString() : "";

                #region  //for save settings

                // i equals indx only when item i is the next checked one. CheckedIndices lists
                // indices in ascending order, which is what lets a single forward cursor line up
                // with i.
                if (i == indx)
                {
                    // wid takes the column's current pixel width, so the width the user has
                    // dragged the column to is the value stored in clmsize.
                    int wid = 0;
                    // Columns are looked up by Name in DGVSaleInv.Columns. If a lookup fails, the
                    // exception leaves the method before QueryExec, so none of the statements
                    // built so far in this pass are run.
                    switch (stChk)
                    {
                        case "SL.No":
                            DGVSaleInv.Columns["ColSlno"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSlno"].Width;
                            // Rows for grid columns are matched by ColName together with branch id
                            // and vctype 13. A checked column gets active=1, its width as clmsize,
                            // and usrdt set by the server's getdate(). For a 120-pixel SL.No
                            // column the text reads clmsize='120'. Every statement ends in a
                            // semicolon so the pieces concatenate into one batch.
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSlno';";
                            break;

                        case "Product Name":
                            DGVSaleInv.Columns["ColPrdName"].Visible = true;
                            wid = DGVSaleInv.Columns["ColPrdName"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdName';";

                            break;

                        case "Pack":
                            DGVSaleInv.Columns["ColPacking"].Visible = true;
                            wid = DGVSaleInv.Columns["ColPacking"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPacking';";

                            break;

                        case "Product Code":
                            DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                            wid = DGVSaleInv.Columns["ColPrdCode"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdCode';";
                            break;

                        case "Type":
                            DGVSaleInv.Columns["ColType"].Visible = true;
                            wid = DGVSaleInv.Columns["ColType"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                            break;

                        case "Batch":
                            DGVSaleInv.Columns["ColType"].Visible = true;
                            wid = DGVSaleInv.Columns["ColType"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";

                            break;
                        case "ExDt":
                            DGVSaleInv.Columns["ColExDt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColExDt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColExDt';";

                            break;
                        case "Size":
                            DGVSaleInv.Columns["ColSize"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSize"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSize';";
                            break;
                        case "M.R.P":
                            DGVSaleInv.Columns["ColMRP"].Visible = true;
                            wid = DGVSaleInv.Columns["ColMRP"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMRP';";

                            break;
                        case "Rate":
                            DGVSaleInv.Columns["ColRate"].Visible = true;
                            wid = DGVSaleInv.Columns["ColRate"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColRate';";

                            break;
                        case "Qnty":
                            DGVSaleInv.Columns["ColQnty"].Visible = true;
                            wid = DGVSaleInv.Columns["ColQnty"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColQnty';";

                            break;
                        case "Free":
                            DGVSaleInv.Columns["ColFree"].Visible = true;
                            wid = DGVSaleInv.Columns["ColFree"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColFree';";
                            break;
                        case "Disc%":
                            DGVSaleInv.Columns["ColDisc"].Visible = true;
                            wid = DGVSaleInv.Columns["ColDisc"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDisc';";

                            break;
                        case "S.Disc":
                            DGVSaleInv.Columns["ColSDisc"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSDisc"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDisc';";

                            break;
                        case "S.DiscAmt":
                            DGVSaleInv.Columns["ColSDamt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSDamt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDamt';";

                            break;
                        case "Disc.Amt":
                            DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColDiscAmt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDiscAmt';";

                            break;
                        case "SplDisAmt":
                            DGVSaleInv.Columns["ColSplDisAmt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSplDisAmt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSplDisAmt';";
                            break;
                        case "Tax Desc.":
                            DGVSaleInv.Columns["ColTax"].Visible = true;
                            wid = DGVSaleInv.Columns["ColTax"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTax';";

                            break;
                        case "TaxAmt":
                            DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColTaxamt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTaxamt';";

                            break;
                        case "Margin":
                            DGVSaleInv.Columns["ColMargin"].Visible = true;
                            wid = DGVSaleInv.Columns["ColMargin"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMargin';";

                            break;
                        case "Amount":
                            DGVSaleInv.Columns["ColAmount"].Visible = true;
                            wid = DGVSaleInv.Columns["ColAmount"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColAmount';";

                            break;
                        case "Unit":
                            DGVSaleInv.Columns["ColUnit"].Visible = true;
                            wid = DGVSaleInv.Columns["ColUnit"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColUnit';";

                            break;
                        case "Rack":
                            DGVSaleInv.Columns["ColSRack"].Visible = true;
                            wid = DGVSaleInv.Columns["ColSRack"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSRack';";

                            break;
                        case "Box":
                            DGVSaleInv.Columns["ColBox"].Visible = true;
                            wid = DGVSaleInv.Columns["ColBox"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColBox';";

                            break;
                        case "Case":
                            DGVSaleInv.Columns["ColCase"].Visible = true;
                            wid = DGVSaleInv.Columns["ColCase"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColCase';";

                            break;
                        case "Strip":
                            DGVSaleInv.Columns["ColLoose"].Visible = true;
                            wid = DGVSaleInv.Columns["ColLoose"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColLoose';";

                            break;
                        case "Net.Amt":
                            DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                            wid = DGVSaleInv.Columns["ColNetAmt"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColNetAmt';";

                            break;
                        case "HSN":
                            DGVSaleInv.Columns["ColHsn"].Visible = true;
                            wid = DGVSaleInv.Columns["ColHsn"].Width;
                            qry = qry + "update config set active=1,clmsize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColHsn';";
                            break;
                        // The Hide items work the other way round from columns: checking one hides
                        // its text box and stores active=1, so for these rows active means hidden.
                        case "Hide Patient Town":
                            txtPatientTown.Visible = false;
                            // Non-column rows are matched by disname instead of ColName, and their
                            // clmsize is not written.
                            qry = qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Patient Town';";

                            break;

                        case "Hide Mobile Number":
                            txtMobno.Visible = false;
                            qry = qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Mobile Number';";
                            break;

                        case "Hide Memb No":
                            txtRefNo.Visible = false;
                            qry = qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Memb No';";

                            break;

                        // RightWidth, RowHight and RowFont change no control in this loop; they
                        // only store a numeric box's Value in clmsize, and RowHight takes its
                        // number from nmRWidth.
                        case "RightWidth":
                            // nmWidth.Value is a decimal inserted with its own string form, so 350
                            // is stored as '350'; any decimal digits in the value would appear in
                            // the text as well.
                            qry = qry + "update config set active=1,clmsize='" + nmWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RightWidth';";
                            break;

                        case "RowHight":
                            qry = qry + "update config set active=1,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RowHight';";
                            break;

                        case "RowFont":
                            qry = qry + "update config set active=1,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RowFont';";
                            break;
                    }
                    // cnt advances only after a checked item is consumed, so the next pass
                    // compares i against the following checked index.
                    cnt++;
                }
                else
                {
                    // On this branch stChk may still hold the next checked item's text from the
                    // lookahead, so it is reloaded from item i before the switch.
                    stChk = chklPrdLis.Items[i].ToString();
                    switch (stChk)
                    {
                        case "SL.No":
                            // Unchecked columns are hidden and set to active=0 without touching
                            // clmsize, so the width stored by the last checked save stays in the
                            // row.
                            DGVSaleInv.Columns["ColSlno"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSlno';";
                            break;

                        case "Product Name":
                            DGVSaleInv.Columns["ColPrdName"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdName';";
                            break;

                        case "Pack":
                            DGVSaleInv.Columns["ColPacking"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPacking';";
                            break;

                        case "Product Code":
                            DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdCode';";
                            break;

                        case "Type":
                            DGVSaleInv.Columns["ColType"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                            break;

                        case "Batch":
                            DGVSaleInv.Columns["ColType"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                            break;
                        case "M.R.P":
                            DGVSaleInv.Columns["ColMRP"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMRP';";
                            break;

                        case "Rate":
                            DGVSaleInv.Columns["ColRate"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColRate';";
                            break;

                        case "Qnty":
                            DGVSaleInv.Columns["ColQnty"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColQnty';";
                            break;

                        case "Free":
                            DGVSaleInv.Columns["ColFree"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColFree';";
                            break;

                        case "Disc%":
                            DGVSaleInv.Columns["ColDisc"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDisc';";
                            break;

                        case "S.Disc":
                            DGVSaleInv.Columns["ColSDisc"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDisc';";

                            break;


                        case "S.DiscAmt":
                            DGVSaleInv.Columns["ColSdamt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDamt';";

                            break;

                        case "Disc.Amt":
                            DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDiscAmt';";

                            break;

                        case "SplDisAmt":
                            DGVSaleInv.Columns["ColSplDisAmt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSplDisAmt';";

                            break;
                        case "Tax Desc.":
                            DGVSaleInv.Columns["ColTax"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTax';";

                            break;

                        case "TaxAmt":
                            DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTaxamt';";

                            break;

                        case "Margin":
                            DGVSaleInv.Columns["ColMargin"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMargin';";

                            break;

                        case "Amount":
                            DGVSaleInv.Columns["ColAmount"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColAmount';";

                            break;

                        case "Unit":
                            DGVSaleInv.Columns["ColUnit"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColUnit';";

                            break;

                        case "Rack":
                            DGVSaleInv.Columns["ColSRack"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSRack';";

                            break;

                        case "Box":
                            DGVSaleInv.Columns["ColBox"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColBox';";

                            break;

                        case "Case":
                            DGVSaleInv.Columns["ColCase"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColCase';";

                            break;

                        case "Strip":
                            DGVSaleInv.Columns["ColLoose"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColLoose';";

                            break;

                        case "Net.Amt":
                            DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColNetAmt';";

                            break;
                        case "Size":
                            DGVSaleInv.Columns["ColSize"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSize';";
                            break;
                        case "ExDt":
                            DGVSaleInv.Columns["ColExDt"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColExDt';";
                            break;
                        case "HSN":
                            DGVSaleInv.Columns["ColHsn"].Visible = false;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColHsn';";
                            break;

                        case "Hide Patient Town":
                            // Unchecking a Hide item shows its text box again and clears active,
                            // the reverse of the checked branch.
                            txtPatientTown.Visible = true;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Patient Town';";

                            break;

                        case "Hide Mobile Number":
                            txtMobno.Visible = true;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Mobile Number';";

                            break;

                        case "Hide Memb No":
                            txtRefNo.Visible = true;
                            qry = qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='Hide Memb No';";

                            break;

                        // Unlike the column rows, these three rows still receive the current
                        // numeric value in clmsize when unchecked, so only their active flag
                        // depends on the check state.
                        case "RightWidth":
                            qry = qry + "update config set active=0,clmsize='" + nmWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RightWidth';";
                            break;

                        case "RowHight":
                            qry = qry + "update config set active=0,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RowHight';";
                            break;

                        case "RowFont":
                            qry = qry + "update config set active=0,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and disname='RowFont';";
                            break;
                    }
                }

                #endregion  //for save settings
            }

            // All statements run together in one call after the loop, so the grid and text boxes
            // have already changed on screen before the database is written. With an empty
            // checklist qry is an empty string and is still passed.
            GlobalClass.QueryExec(qry);
            // The panel is hidden only after QueryExec returns; if that call throws, the panel
            // stays open and the later steps do not run.
            PanelChkLDgv.Visible = false;

            //right panel
            SqlCommand cmd = new SqlCommand("update prjset set paths='" + Convert.ToInt32(nmWidth.Value) + "' where sname='PosRightPanelWidth' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            // Writes the width to the prjset row named PosRightPanelWidth for this branch,
            // whatever the check state of RightWidth. Sqlcon must already be open, because
            // ExecuteNonQuery does not open a connection itself.
            cmd.ExecuteNonQuery();
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so
            // 350.5 becomes 350 and 351.5 becomes 352. The same conversion feeds the SQL text
            // above, so the field and the stored value agree.
            PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
            // Only the width follows the setting; the panel height stays fixed at 376.
            PanelPrd.Size = new Size(PosRightPanelWidth, 376);
            // Focus goes back to the sale grid after the settings panel has been hidden.
            DGVSaleInv.Focus();


            // Row Hight  

            if (!chklPrdLis.Items.Contains("RowFont"))
            {
                // The presence of an item with the text RowFont is taken as the sign that all
                // three extra rows exist. When it is absent, rows for RightWidth, RowHight and
                // RowFont are inserted with clmord 28, 29 and 30, active 1 and the current numeric
                // values. RightWidth and RowHight are not checked on their own.
                cmd = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1,'" + GlobalClass.GlobalBrID + "','"
         + nmWidth.Value + "',28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1,'" + GlobalClass.GlobalBrID + "','"
                   + nmRWidth.Value + "',29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1,'" + GlobalClass.GlobalBrID + "','"
                          + nmRFont.Value + "',30,0);", GlobalClassSqlSev.Sqlcon);
                // Runs the three INSERTs as one command on the same connection. Because no RowFont
                // item was in the checklist, the loop wrote no RowFont update in this pass.
                cmd.ExecuteNonQuery();
                // Repeats the assignment made after the prjset update, leaving the field at the
                // same rounded width.
                PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                // RowFont takes the rounded font size. The Font constructor rejects a size of zero
                // or less with ArgumentException, so nmRFont must hold a positive value here.
                RowFont = Convert.ToInt32(nmRFont.Value);
                // One bold Arial Font object is shared by all three grids below.
                System.Drawing.Font F = new System.Drawing.Font("Arial", RowFont, FontStyle.Bold);
                // RowTemplate shapes rows that DGVSaleInv creates afterwards, not rows it already
                // holds. The other two grids get the font through their DefaultCellStyle, which
                // reaches every cell that does not set its own font.
                DGVSaleInv.RowTemplate.DefaultCellStyle.Font = F;
                DgvPrd.DefaultCellStyle.Font = F;
                DgvBatch.DefaultCellStyle.Font = F;

            }
            // SetClmWidth runs on every saving path, including when the inserts are skipped, and
            // comes after all database writes and visibility changes in this method.
            SetClmWidth();
        }
    }
}
