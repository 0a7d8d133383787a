/*
 * Drives three parts of the sales invoice form: the per-branch layout of the DGVSaleInv grid kept
 * in the config table under vctype 13, the next bill number built from sysinfo voucher counters,
 * and an expiry check on a grid row against the invoice date. SetClmWidth reads the config rows in
 * clmord order. It applies column visibility, widths, header texts and form options, and fills
 * chklPrdLis with one checked or unchecked entry per row. CustClmSetting_Click sets flgConfig and
 * shows the panel; tSMI_Save_Click then walks chklPrdLis, updates the grid and writes active flags
 * and widths back as one batch. FetchLBillNo picks a voucher type from OrderTypeV and hands it to
 * GetBillNo.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Application = System.Windows.Forms.Application;
using Brushes = System.Drawing.Brushes;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using DataGridViewTextBoxCell = System.Windows.Forms.DataGridViewTextBoxCell;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Keys = System.Windows.Forms.Keys;
using Label = System.Windows.Forms.Label;
using ListBox = System.Windows.Forms.ListBox;
using Point = System.Drawing.Point;
#endregion

namespace Fenlevio.Entry
{
    public partial class UtilityInv : System.Windows.Forms.Form
    {
        #region Column customization

        /// <summary>
        /// Applies the check list to the grid and saves it. Each checked entry shows its column and
        /// stores active=1, and each unchecked entry hides it and stores active=0. Then the current
        /// width of every visible column is stored in clmSize. Until CustClmSetting_Click has set
        /// flgConfig, a click only opens the panel and nothing is saved.
        /// </summary>
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            // flgConfig stays 0 until the customise menu item has been used, so a save click
            // before that just brings the column panel to the front.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
                return;
            }
            string Qry = "";
            // indx is the position within CheckedIndices of the next checked entry still to be
            // matched, and indxChecked is the list index it points at. CheckedIndices lists
            // checked positions in ascending order, so walking iLst upward meets them one by one.
            int indx = 0;
            int indxChecked = -1;
            String s = "";
            int clmwidth = 0;

            for (int iLst = 0; iLst < chklPrdLis.Items.Count; iLst++)
            {
                try
                {
                    // Once every checked entry has been consumed, CheckedIndices[indx] throws. The
                    // catch leaves indxChecked at the last checked index, which is already behind
                    // iLst, so all remaining items go to the unchecked branch; with nothing
                    // checked it stays -1. Example: for items 0..4 with 1 and 3 checked,
                    // indxChecked is 1, 1, 3, 3, 3, so only items 1 and 3 match.
                    indxChecked = chklPrdLis.CheckedIndices[indx];
                    s = chklPrdLis.Items[chklPrdLis.CheckedIndices[indx]].ToString();
                }
                catch (Exception)
                {
                }

                // A match means item iLst is checked, and s already holds its text from the lookup
                // above.
                if (iLst == indxChecked)
                {
                    // Cases are matched on the display text in the list, which SetClmWidth takes
                    // from DisName, and each maps to one fixed grid column name. A listed text
                    // with no case, such as an option row like RightWidth or Hide Mobile Number,
                    // changes nothing here, and its active flag is not written by this method.
                    switch (s)
                    {
                        case "Sl.No":
                            {
                                DGVSaleInv.Columns["ColSlno"].Visible = true;
                                // Each case appends one UPDATE ending in ';' to Qry, keyed by
                                // branch, vctype 13 and the grid column name, and stamps usrdt
                                // with the server time. Nothing reaches the database until the
                                // single QueryExec call after both loops.
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSlno';";
                                break;
                            }
                        case "Product Name":
                            {
                                DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdName';";
                                break;
                            }
                        case "Pack":
                            {
                                DGVSaleInv.Columns["ColPacking"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPacking';";
                                break;
                            }
                        case "Product Code":
                            {
                                DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdCode';";
                                break;
                            }
                        case "Type":
                            {
                                DGVSaleInv.Columns["ColType"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                                break;
                            }
                        case "ExDt":
                            {
                                DGVSaleInv.Columns["ColExDt"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColExDt';";
                                break;
                            }
                        case "Size":
                            {
                                DGVSaleInv.Columns["ColSize"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSize';";
                                break;
                            }
                        case "M.R.P":
                            {
                                DGVSaleInv.Columns["ColMRP"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMRP';";
                                break;
                            }
                        case "Rate":
                            {
                                DGVSaleInv.Columns["ColRate"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColRate';";
                                break;
                            }
                        case "Qnty":
                            {
                                DGVSaleInv.Columns["ColQnty"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColQnty';";
                                break;
                            }
                        case "Free":
                            {
                                DGVSaleInv.Columns["ColFree"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColFree';";
                                break;
                            }
                        case "Disc%":
                            {
                                DGVSaleInv.Columns["ColDisc"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDisc';";
                                break;
                            }
                        case "S.Disc":
                            {
                                DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDisc';";
                                break;
                            }
                        case "Disc.Amt":
                            {
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDiscAmt';";
                                break;
                            }
                        case "Tax Desc.":
                            {
                                DGVSaleInv.Columns["ColTax"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTax';";
                                break;
                            }
                        case "TaxAmt":
                            {
                                DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTaxamt';";
                                break;
                            }
                        case "Amount":
                            {
                                DGVSaleInv.Columns["ColAmount"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColAmount';";
                                break;
                            }
                        case "Unit":
                            {
                                DGVSaleInv.Columns["ColUnit"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColUnit';";
                                break;
                            }
                        case "Box":
                            {
                                DGVSaleInv.Columns["ColBox"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColBox';";
                                break;
                            }
                        case "Case":
                            {
                                DGVSaleInv.Columns["ColCase"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColCase';";
                                break;
                            }
                        case "Loose":
                            {
                                DGVSaleInv.Columns["ColLoose"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColLoose';";
                                break;
                            }
                        case "Net.Amt":
                            {
                                DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColNetAmt';";
                                break;
                            }
                        case "HSN":
                            {
                                DGVSaleInv.Columns["ColHsn"].Visible = true;
                                Qry = Qry + "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColHsn';";
                                break;
                            }
                    }
                    // indx advances only after a match, so the next lookup targets the following
                    // checked position.
                    indx++;
                }
                else
                {
                    // s is re-read from item iLst itself, because after the lookup above it holds
                    // the text of the next checked item, not of this one.
                    s = chklPrdLis.Items[iLst].ToString();
                    // Mirrors the checked switch case for case, with the same column names, but
                    // hides the column and stores active=0.
                    switch (s)
                    {
                        case "Sl.No":
                            {
                                DGVSaleInv.Columns["ColSlno"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSlno';";
                                break;
                            }
                        case "Product Name":
                            {
                                DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdName';";
                                break;
                            }
                        case "Pack":
                            {
                                DGVSaleInv.Columns["ColPacking"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPacking';";
                                break;
                            }
                        case "Product Code":
                            {
                                DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColPrdCode';";
                                break;
                            }
                        case "Type":
                            {
                                DGVSaleInv.Columns["ColType"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColType';";
                                break;
                            }

                        case "M.R.P":
                            {
                                DGVSaleInv.Columns["ColMRP"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColMRP';";
                                break;
                            }
                        case "Rate":
                            {
                                DGVSaleInv.Columns["ColRate"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColRate';";
                                break;
                            }
                        case "Qnty":
                            {
                                DGVSaleInv.Columns["ColQnty"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColQnty';";
                                break;
                            }
                        case "Free":
                            {
                                DGVSaleInv.Columns["ColFree"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColFree';";
                                break;
                            }
                        case "Disc%":
                            {
                                DGVSaleInv.Columns["ColDisc"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDisc';";
                                break;
                            }
                        case "S.Disc":
                            {
                                DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSDisc';";
                                break;
                            }
                        case "Disc.Amt":
                            {
                                DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColDiscAmt';";
                                break;
                            }
                        case "Tax Desc.":
                            {
                                DGVSaleInv.Columns["ColTax"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTax';";
                                break;
                            }
                        case "TaxAmt":
                            {
                                DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColTaxamt';";
                                break;
                            }
                        case "Amount":
                            {
                                DGVSaleInv.Columns["ColAmount"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColAmount';";
                                break;
                            }
                        case "Unit":
                            {
                                DGVSaleInv.Columns["ColUnit"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColUnit';";
                                break;
                            }
                        case "Box":
                            {
                                DGVSaleInv.Columns["ColBox"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColBox';";
                                break;
                            }
                        case "Case":
                            {
                                DGVSaleInv.Columns["ColCase"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColCase';";
                                break;
                            }
                        case "Loose":
                            {
                                DGVSaleInv.Columns["ColLoose"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColLoose';";
                                break;
                            }
                        case "Net.Amt":
                            {
                                DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColNetAmt';";
                                break;
                            }
                        case "Size":
                            {
                                DGVSaleInv.Columns["ColSize"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColSize';";
                                break;
                            }
                        case "ExDt":
                            {
                                DGVSaleInv.Columns["ColExDt"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColExDt';";
                                break;
                            }
                        case "HSN":
                            {
                                DGVSaleInv.Columns["ColHsn"].Visible = false;
                                Qry = Qry + "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='ColHsn';";
                                break;
                            }
                    }
                }
            }
            // Widths are saved only for columns that are visible after the changes above; hidden
            // columns keep whatever clmSize is stored. A grid column with no matching config row
            // gets an UPDATE that touches no rows.
            for (int i = 0; i < DGVSaleInv.Columns.Count; i++)
            {
                if (DGVSaleInv.Columns[i].Visible)
                {
                    // Example: a column dragged to 142 pixels stores clmSize '142', which
                    // SetClmWidth later reads back through Convert.ToDecimal.
                    clmwidth = Convert.ToInt32(DGVSaleInv.Columns[i].Width);
                    Qry = Qry + "update config set clmSize='" + clmwidth.ToString() + "' where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='13' and ColName='" + DGVSaleInv.Columns[i].Name + "';";
                }
            }
            // All collected statements go out in one call; the grid changes above are already
            // applied on screen before it runs.
            GlobalClass.QueryExec(Qry);
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Arms saving by setting flgConfig to 1, then toggles the column panel, using the check
        /// list's visibility to decide whether to show or hide it.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            if (chklPrdLis.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }

        /// <summary>
        /// Hides the panel without writing anything; grid columns, check marks and flgConfig stay
        /// as they are.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Loads the branch's vctype 13 config rows and applies them to the form. Rows with a
        /// ColName drive a DGVSaleInv column. Rows without one are named options, recognised by
        /// DisName, that hide fields, size the right panel, or set row height and fonts. It also
        /// rebuilds chklPrdLis in clmord order, which is the list that tSMI_Save_Click later reads.
        /// </summary>
        private void SetClmWidth()
        {
            // configDtGlobal is replaced on each call, so afterwards it holds exactly the rows
            // just read.
            configDtGlobal = new System.Data.DataTable();
            // Clearing first keeps a repeated call from appending a second copy of every entry.
            chklPrdLis.Items.Clear();
            // Rows come back sorted by clmord, which fixes the order of the check list entries
            // built below.
            SqlDataAdapter sqlClm = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='13' order by clmord", GlobalClassSqlSev.Sqlcon);
            sqlClm.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sqlClm.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // active is compared as text with "1"; any other text falls into the else branch,
                // which hides a named column.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    // A non-empty ColName is used directly as the Columns key, so it has to name
                    // an existing DGVSaleInv column.
                    if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                        // clmSize goes through decimal before int, so a stored value like "120.00"
                        // becomes a width of 120.
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Convert.ToDecimal(configDtGlobal.Rows[i]["clmSize"].ToString()));
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
                    {
                        // An active Hide option hides its field, and the inactive branch below
                        // shows it again, so each such row sets its field's visibility either way.
                        txtPatientTown.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
                    {
                        txtMobno.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
                    {
                        txtRefNo.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RightWidth")
                    {
                        // For RightWidth, clmSize sets the nmWidth box, PosRightPanelWidth and the
                        // width of PanelPrd, whose height is fixed at 376. Example: clmSize 300
                        // gives PanelPrd 300 by 376.
                        nmWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        PanelPrd.Size = new System.Drawing.Size(Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]), 376);
                        PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowHight")
                    {
                        // For RowHight, one clmSize value becomes the nmRWidth box value and the
                        // row template height of all three grids, so rows created afterwards use
                        // that height.
                        int rowH = Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]);
                        nmRWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        DGVSaleInv.RowTemplate.Height = rowH;
                        DgvPrd.RowTemplate.Height = rowH;
                        DgvBatch.RowTemplate.Height = rowH;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowFont")
                    {
                        // For RowFont, clmSize is the point size of a bold Arial font for cells in
                        // the three grids, while headers always get bold Arial 11. On DGVSaleInv
                        // the font goes on the row template; on DgvPrd and DgvBatch it goes on the
                        // default cell style.
                        nmRFont.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        RowFont = Convert.ToInt32(nmRFont.Value);
                        Font FHC = new System.Drawing.Font("Arial",
                                         (float)11, FontStyle.Bold);
                        DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = FHC;
                        DgvPrd.ColumnHeadersDefaultCellStyle.Font = FHC;
                        DgvBatch.ColumnHeadersDefaultCellStyle.Font = FHC;
                        Font Fr = new System.Drawing.Font("Arial",
                                         (float)RowFont, FontStyle.Bold);
                        DGVSaleInv.RowTemplate.DefaultCellStyle.Font = Fr;
                        DgvPrd.DefaultCellStyle.Font = Fr;
                        DgvBatch.DefaultCellStyle.Font = Fr;
                    }
                }
                else
                {
                    // For inactive rows a named column is hidden but its width is left alone.
                    // RightWidth, RowHight and RowFont rows have no effect here, so the form keeps
                    // its current values.
                    if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
                    {
                        txtPatientTown.Visible = true;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
                    {
                        txtMobno.Visible = true;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
                    {
                        txtRefNo.Visible = true;
                    }
                }
                // Only active values "1" and "0" produce a list entry, checked or unchecked. A row
                // with any other value is handled by the else branch above but gets no entry.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                {
                    // FillWeight is replaced by clmSize only when the column's current value is
                    // above 65535; otherwise it is left as it is.
                    if (DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535)
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    }
                }
                if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                {
                    // Header text comes from DisName, the same text used for the list entry and
                    // matched by the switches in tSMI_Save_Click.
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
            }
            // This runs after the loop, so the "Batch" header overrides whatever DisName set for
            // ColType.
            if (GlobalClass.AllowExpiry)
            {
                DGVSaleInv.Columns["ColType"].HeaderText = "Batch";
            }
        }

        /// <summary>
        /// Returns the next bill number for the current order type, or an empty string after
        /// telling the user. When flg is 1, OrderTypeV 1 asks GetBillNo for a retail invoice number
        /// and OrderTypeV 2 for a challan number. Both paths set the InvType field to 2 before
        /// returning.
        /// </summary>
        public string FetchLBillNo()
        {
            string Billno = "";
            // Nothing is generated unless flg is 1; any other value falls through to the message
            // below.
            if (flg == 1)
            {
                string tin = "";

                // With a party selected (Fn_sysid not 0), that party's details for the current
                // account year are loaded from fmaster. The query is limited to groupinfo groups
                // 14 and 18 of actype 7 in this branch.
                if (Fn_sysid != 0)
                {
                    SqlDataAdapter FM_D = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email " +
                                                                "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=" +
                                                                "groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and " +
                                                                " groupinfo.grpid in (14,18) and fmaster.fn_sysid = @FnSysid", GlobalClassSqlSev.Sqlcon);
                    FM_D.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                    FM_D.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    FM_D.SelectCommand.Parameters.AddWithValue("@FnSysid", Fn_sysid);

                    // FMastersale is a form field, so the loaded party row stays on the form after
                    // this call; it is replaced only when Fn_sysid is not 0.
                    FMastersale =
                       new System.Data.DataTable();
                    FM_D.Fill(FMastersale);
                    if (FMastersale.Rows.Count > 0)
                    {
                        tin = FMastersale.Rows[0]["Tin"].ToString();
                    }
                }
                // These branches return straight away, so an empty result from GetBillNo comes
                // back from here without the message below.
                if (OrderTypeV == 1)
                {
                    Billno = GetBillNo(1);

                    InvType = 2;
                    return Billno;
                }
                else if (OrderTypeV == 2)
                {
                    Billno = GetBillNo(2);

                    InvType = 2;
                    return Billno;
                }
            }
            // Reached only when flg is not 1 or OrderTypeV is neither 1 nor 2. No number was
            // generated, so the user is told and focus moves to txtBillNo.
            if (Billno == "")
            {
                System.Windows.Forms.MessageBox.Show("Billno Not Generated", "Message");
                txtBillNo.Focus();
                return Billno = "";
            }
            else
            {
                return Billno;
            }
        }

        /// <summary>
        /// Builds the next voucher number for InvType from the sysinfo counter of the branch and
        /// account year. Known types are 31 (RETAILCHPOS), 1 (RETAILINVCE) and 2 (SALECHALLAN); any
        /// other value returns an empty string. The number is Vchprefix plus MacAbr plus the
        /// counter plus one, zero-padded to six characters. The counter is only read here; nothing
        /// in this method writes it back.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // sysCnt and vchcounter are form fields reset on every call. Afterwards vchcounter
            // holds the counter used for the returned number, or "0" if no sysinfo row was found.
            sysCnt = 0;
            vchcounter = 0.ToString();
            String vchdate = GlobalClass.YYYY_MM_DD(txtCurDt);
            string str;
            string PBillno;
            string TBillno;
            string pmaster;
            string bill;
            DataTable pt;
            string TxType;
            SqlDataAdapter a;
            int mxNo;
            string MacAbr;
            str = DateTime.Now.AddDays(1).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + (DateTime.Now.AddDays(1).Year);
            PBillno = GlobalClass.YYYY_MM_DD(MskTDt);
            TBillno = "";
            pmaster = "";
            bill = "";
            pt = new System.Data.DataTable();
            TxType = "";
            mxNo = 0;
            string invdt = txtInvDt.Text;
            // The parameter InvType hides the field of the same name, so these checks use the
            // value passed in, not the one FetchLBillNo assigns.
            if (InvType == 31)  //pos
            {
                TxType = "RETAILCHPOS";
                pmaster = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='" + TxType + "' and vchtype=31  and acyear=@AcYear";
                bill = "select * from invmaster where  brnid=@BrnId and invno=";
            }
            else if (InvType == 1)  //Retail Invoice
            {
                TxType = "RETAILINVCE";
                pmaster = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='" + TxType + "' and vchtype=1 and acyear=@AcYear";
                bill = "select * from invmaster where  brnid=@BrnId and invno=";
            }
            else if (InvType == 2)  //Challan
            {
                TxType = "SALECHALLAN";
                pmaster = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='" + TxType + "' and vchtype=2 and acyear=@AcYear";
                bill = "select * from invmaster where  brnid=@BrnId and invno=";
            }
            // pmaster and bill stay empty for an unknown type, so no query runs and TBillno is
            // returned empty.
            if (pmaster != "" && bill != "")
            {
                a = new System.Data.SqlClient.SqlDataAdapter(pmaster, GlobalClassSqlSev.Sqlcon);
                a.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                a.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                a.Fill(pt);
                if (pt.Rows.Count > 0)
                {
                    // A stored counter of "0" starts numbering at 1; any other value is parsed as
                    // an integer and incremented.
                    if (pt.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        mxNo = Convert.ToInt32(pt.Rows[0].ItemArray[pt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = mxNo.ToString();
                    }
                    // The prefix is Vchprefix followed by MacAbr from the same sysinfo row.
                    MacAbr = pt.Rows[0]["Vchprefix"].ToString() + pt.Rows[0]["MacAbr"].ToString();
                    // {0,6} right-aligns the counter in six characters, and Replace turns the
                    // padding spaces into zeros. Example: Vchprefix "S", MacAbr "1" and counter 41
                    // give "S1" + "    42" = "S1000042". Replace covers the whole string, so a
                    // space inside the prefix also becomes '0'. A counter longer than six digits
                    // is not cut.
                    TBillno = string.Format(MacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // Checks whether an invmaster row in this branch already carries the built number.
                // If sysinfo had no row, this lookup runs with TBillno still empty.
                bill = bill + "@InvNo";
                pt = new System.Data.DataTable();
                a = new System.Data.SqlClient.SqlDataAdapter(bill, GlobalClassSqlSev.Sqlcon);
                a.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                a.SelectCommand.Parameters.AddWithValue("@InvNo", TBillno);
                a.Fill(pt);
                if (pt.Rows.Count > 0)
                {
                    // InvnoGlobal is set only when a matching invoice exists; otherwise it keeps
                    // its earlier value.
                    InvnoGlobal = pt.Rows[0]["invno"].ToString();
                }
            }
            // The built number is returned whether or not it was found in invmaster.
            return TBillno;
        }

        /// <summary>
        /// Checks the expiry of grid row indx against the invoice date in txtInvDt, reading the
        /// cell as MM/YY. A batch expiring on or before the invoice date, or within three months
        /// after it, is refused with a message and false. An empty cell, or an expiry more than
        /// three months out, returns true.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string Exdt = "";
            // A null cell skips all checks, so a row without an expiry passes.
            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null)
            {
                Exdt = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] datepart = null;
                // Splitting on '/' expects the month first and then a two-digit year; text without
                // '/' leaves a single part and fails inside the try below.
                datepart = Exdt.Split(new char[] { '/' });
                String invdtMonth = txtInvDt.Value.Month.ToString();
                string invdtDay = txtInvDt.Value.Day.ToString();
                string invdtYear = txtInvDt.Value.Year.ToString();
                string dtCulture = "en-GB";
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(dtCulture);
                DateTime expdt2 = DateTime.Now;
                // Month and day are padded to two digits so the text reads dd/MM/yyyy for the
                // en-GB parse.
                if (invdtMonth.Length == 1)
                {
                    invdtMonth = "0" + invdtMonth;
                }
                if (invdtDay.Length == 1)
                {
                    invdtDay = "0" + invdtDay;
                }
                string day;
                System.DateTime dtpInvdt; System.DateTime Tadate;
                day = invdtDay + "/" + invdtMonth + "/" + invdtYear;
                // Parsing from the date parts gives the invoice date at midnight, so later
                // comparisons are date against date.
                dtpInvdt = System.Convert.ToDateTime(invdtDay + "/" + invdtMonth + "/" + invdtYear, culture);

                try
                {
                    // Uses the invoice day, the expiry month, and a century taken from the first
                    // two digits of the invoice year. For example, invoice 15/03/2024 with expiry
                    // "06/25" gives 15/06/2025. A day that does not exist in the expiry month
                    // gives that month's last day.
                    System.DateTime expMonth = System.Convert.ToDateTime("01/" + datepart[0] + "/" + invdtYear.Substring(0, 2) + datepart[1], culture);
                    expdt2 = expMonth.AddDays(Math.Min(txtInvDt.Value.Day, System.DateTime.DaysInMonth(expMonth.Year, expMonth.Month)) - 1);
                }
                catch
                {
                    // Any parse failure or missing part ends here with a message and false.
                    // Examples are an expiry like "13/25", where month 13 does not exist, or
                    // "0625", which has no '/'.
                    System.Windows.Forms.MessageBox.Show("Invalid Expiry", "Message");
                    return false;
                }
                // Tadate is three months after the invoice date. AddMonths clamps the day, so
                // 30/11/2024 becomes 28/02/2025.
                Tadate = System.Convert.ToDateTime(dtpInvdt.Day + "/" + dtpInvdt.Month + "/" + dtpInvdt.Year, culture).AddMonths(3);
                // An expiry on or before the invoice date counts as expired. Example: invoice
                // 15/03/2024 with expiry "03/24" gives 15/03/2024, which is equal, so the batch is
                // refused.
                if (expdt2 <= dtpInvdt)
                {
                    System.Windows.Forms.MessageBox.Show("Batch alredy Expired", "Message");
                    return false;
                }
                else if (System.Convert.ToDateTime(Tadate.Day + "/" + Tadate.Month + "/" + Tadate.Year, culture) >= expdt2)
                {
                    // Otherwise an expiry up to and including three months after the invoice
                    // counts as short. Example: invoice 15/03/2024 gives Tadate 15/06/2024, so
                    // expiry "06/24" (15/06/2024) is refused while "07/24" (15/07/2024) passes.
                    System.Windows.Forms.MessageBox.Show("Short Expired Batch", "Message");
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
