/*
 * Saves the POS barcode screen's layout choices for the current branch and applies them to the
 * open form at the same time. A left panel width is written to a config row found by DisName, and
 * that row is created when the lookup finds none. Next, a checklist of labels is walked in item
 * order alongside its checked indices. Each label maps to one config row by ColName, and labels
 * tied to grid columns also show or hide a DGV_Sale column, with checked columns saving their
 * current pixel width. Finally the right panel width goes to a prjset row and into
 * GlobalClass.PosRightPanelWidth, and focus returns to the grid. Every row touched is scoped by
 * GlobalClass.GlobalBrID, and config rows are also scoped by vctype 19.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System.Linq;
using Fenlevio.Entry;


namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Reads widths and checks from the form's controls and writes them through
        /// GlobalClassSqlSev.Sqlcon, which must already be open: SqlCommand.ExecuteNonQuery throws
        /// on a closed connection, while SqlDataAdapter.Fill would open and close one by itself.
        /// The writes are separate statements, so an exception part way through keeps every earlier
        /// write and on-screen change, and none of the later ones are made.
        /// </summary>
        private void clmSettingSave()
        {
            SqlDataAdapter SqlSa = new SqlDataAdapter("select disname from config where vctype=19 and brnid=@brnid and disname='PanelMWidth'", GlobalClassSqlSev.Sqlcon);
            SqlSa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable Dt = new DataTable();
            SqlCommand SqlCmd = new SqlCommand();
            SqlSa.Fill(Dt);

            // Checks whether this branch already has the PanelLWidth row. Only the row count is
            // used, to choose between updating that row and inserting it.
            SqlSa = new SqlDataAdapter("select disname from config where vctype=19 and brnid=@brnid and disname='PanelLWidth'", GlobalClassSqlSev.Sqlcon);
            SqlSa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Dt = new DataTable();
            SqlCmd = new SqlCommand();
            SqlSa.Fill(Dt);
            if (Dt.Rows.Count > 0)
            {
                // The spinner value is converted to a whole number because the panel's Width is an
                // integer, so a fractional setting is rounded to a whole pixel count on screen.
                panelL.Width = Convert.ToInt32(nmLWidth.Value);
                // The update matches on branch, DisName and vctype together, so it rewrites every
                // row sharing that key. clmsize receives the spinner value's own ToString text,
                // not the rounded integer used for the panel.
                SqlCmd = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='PanelLWidth' and vctype=19;", GlobalClassSqlSev.Sqlcon);
                SqlCmd.Parameters.AddWithValue("@clmsize", nmLWidth.Value.ToString());
                SqlCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlCmd.ExecuteNonQuery();
            }
            else
            {
                // First save for this branch creates the row with an empty ColName, active 0,
                // clmord 20 and clmlck 0, so later saves find it and take the update path above.
                SqlCmd = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'','PanelLWidth',0,@brnid,@clmsize,20,0)", GlobalClassSqlSev.Sqlcon);
                SqlCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlCmd.Parameters.AddWithValue("@clmsize", nmLWidth.Value.ToString());
                SqlCmd.ExecuteNonQuery();
            }

            // Each case below builds SqlCommandText afresh before executing it, so the starting
            // value is never sent.
            string SqlCommandText = "";
            // row indexes chklPrdLis.CheckedIndices and moves forward only after a checked item
            // has been handled. Because CheckedIndices lists checked positions in ascending order,
            // the loop reads the items and the checked positions in step, like merging two sorted
            // lists.
            int row = 0;
            // CItm holds the position of the next checked item still to be reached, and the loop
            // compares it with va to decide which switch runs.
            int CItm = -1;
            string CheckedItem = "";
            // Trace with five items where items 1 and 3 are checked. At va 0, CItm reads 1, so
            // item 0 takes the unchecked path. At va 1 the values match and row becomes 1. At va
            // 2, CItm reads 3 and item 2 is unchecked. At va 3 they match and row becomes 2. At va
            // 4, CheckedIndices[2] throws, CItm stays 3, and item 4 is unchecked. Each item is
            // visited once, so each mapped label gets one update per save.
            for (int va = 0; va < chklPrdLis.Items.Count; va++)
            {
                if (va == chklPrdLis.Items.Count)
                    break;
                // Once row has passed the last checked position, indexing CheckedIndices throws
                // and the empty catch swallows it. CItm then keeps the last checked position,
                // which already lies behind va, so every remaining item takes the unchecked path.
                try
                {
                    // With nothing checked, the lookup throws on the first pass and CItm keeps its
                    // starting value of -1, which matches no item, so every item is unchecked.
                    CItm = chklPrdLis.CheckedIndices[row];
                    // Only the checked path below reads CheckedItem. The unchecked path re-reads
                    // the text at position va itself.
                    CheckedItem = chklPrdLis.Items[chklPrdLis.CheckedIndices[row]].ToString();
                }
                catch
                {
                }
                // Equality is the only test, so an item counts as checked exactly when its
                // position is the next entry in CheckedIndices.
                if (va == CItm)
                {
                    // clmwidth is the grid column's current pixel width, saved as quoted text in
                    // clmsize; a width of 120, for example, is written as clmsize='120'.
                    int clmwidth = 0;
                    // Labels are matched exactly and case-sensitively, with spaces and punctuation
                    // included. A label with no case here changes nothing, yet row still advances
                    // below.
                    switch (CheckedItem)
                    {
                        // Grid-column cases from here to Margin share one shape. Each shows the
                        // DGV_Sale column and reads its width. It then sets active=1 and clmsize
                        // on the config row whose ColName matches the column name, and stamps
                        // usrdt with the server's getdate(). If the branch has no such row, the
                        // UPDATE matches nothing and no row is created.
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColSlno"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColPrd"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPrd'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColPacking"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPacking'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Rack":
                            DGV_Sale.Columns["ColSRack"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColSRack"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColSRack'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Unit":
                            DGV_Sale.Columns["ColUnit"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColUnit"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColUnit'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColPrdCode"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColBarcd"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Batch":
                            DGV_Sale.Columns["ColBatchNo"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColBatchNo"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "HSNCode":
                            DGV_Sale.Columns["Colhsncode"].Visible = true;
                            clmwidth = DGV_Sale.Columns["Colhsncode"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColType"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColType'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // "MARK" in capitals maps to the grid column ColMark, while "Mark" further
                        // down maps to the PosMark config row. Because the switch compares
                        // case-sensitively, the two labels never collide.
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColMark"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMark'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColMRP"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMRP'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColRate"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColRate'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColFree"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColFree'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Disc%":
                            DGV_Sale.Columns["ColDisc"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColDisc"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColDisc'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColDiscAmt"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColTax"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColTax'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColTaxamt"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColExDt"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColExDt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // The label "Total" drives the column ColAmount. Label and column name
                        // differ, so renaming either one means editing this case and its unchecked
                        // counterpart.
                        case "Total":
                            DGV_Sale.Columns["ColAmount"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColAmount"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColAmount'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // A checked Margin shows ColMargin and saves its width like the other grid
                        // columns. The unchecked path further down only clears its active flag and
                        // does not change the column's visibility.
                        case "Margin":
                            DGV_Sale.Columns["ColMargin"].Visible = true;
                            clmwidth = DGV_Sale.Columns["ColMargin"].Width;
                            SqlCommandText = "update config set active=1,clmsize='" + clmwidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMargin'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // From here on the labels have no grid column of their own. Checking one
                        // sets active=1 on the matching config row and leaves that row's clmsize
                        // as stored.
                        case "Sales Man":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosSman'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Mark":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosMark'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Credit":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCredit'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Cash":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCash'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Card":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCard'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Pament":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosPament'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Contact No":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosContact'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Scheme":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosScheme'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // The label "F2 Item Disc%" updates the row named PosChangeRate. The
                        // checklist text and ColName are unrelated, so this mapping lives only in
                        // these two switches.
                        case "F2 Item Disc%":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // Besides setting its flag, a checked F6 Discount makes panelRM visible at
                        // once. The unchecked path clears the flag but leaves panelRM's visibility
                        // as it is.
                        case "F6 Discount":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(SqlCommandText);
                            panelRM.Visible = true;
                            break;
                        // Here ColName equals the label text, space included, unlike the
                        // Pos-prefixed names above.
                        case "Doctor Name":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "BillingName":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='BillingName'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // The label contains a space, but the ColName it updates does not.
                        case "Customer Name":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='CustomerName'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "CustomerAddr":
                            SqlCommandText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                    }
                    // Advancing row only on the checked path keeps row equal to the number of
                    // checked items already handled. A checked label with no matching case is
                    // still consumed, so it cannot be matched again.
                    row++;
                }
                else
                {
                    // The text is read at position va because CheckedItem may still hold the text
                    // of the last checked item.
                    CheckedItem = chklPrdLis.Items[va].ToString();

                    // Unchecked mirror of the switch above. Grid columns are hidden and their
                    // config row gets active=0 with usrdt stamped, but clmsize keeps its last
                    // saved value. A column checked again later saves whatever width it has at
                    // that time.
                    switch (CheckedItem)
                    {
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPrd'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPacking'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Rack":
                            DGV_Sale.Columns["ColSRack"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColSRack'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Unit":
                            DGV_Sale.Columns["ColUnit"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColUnit'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Batch":
                            DGV_Sale.Columns["ColBatchNo"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "HSNCode":
                            DGV_Sale.Columns["Colhsncode"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColType'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMark'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMRP'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColRate'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColFree'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Disc%":
                            DGV_Sale.Columns["ColDisc"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColDisc'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColTax'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColExDt'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Total":
                            DGV_Sale.Columns["ColAmount"].Visible = false;
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColAmount'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Sales Man":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosSman'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // This follows the same case-sensitive split as the checked switch: "Mark"
                        // clears PosMark, while "MARK" above hides ColMark.
                        case "Mark":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosMark'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Credit":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCredit'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Cash":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCash'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Card":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosCard'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Pament":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosPament'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Contact No":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosContact'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Scheme":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosScheme'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "F2 Item Disc%":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "F6 Discount":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Doctor Name":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "BillingName":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='BillingName'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "Customer Name":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='CustomerName'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        case "CustomerAddr":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;
                        // Margin comes last here and only updates config, so DGV_Sale's ColMargin
                        // keeps whatever visibility it already had.
                        case "Margin":
                            SqlCommandText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 19 and ColName='ColMargin'";
                            GlobalClass.QueryExec(SqlCommandText);
                            break;

                    }
                }
            }
            // Stores the right panel width under sname PosRightPanelWidth for the branch. Being an
            // UPDATE, it changes nothing when that prjset row is missing, and no insert follows.
            SqlCommand cmdin = new SqlCommand("update prjset set paths=@paths where sname='PosRightPanelWidth' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            // The value becomes an integer before ToString, so paths holds whole digits such as
            // "320". The left panel's clmsize, by contrast, takes the spinner value's own text.
            cmdin.Parameters.AddWithValue("@paths", Convert.ToInt32(nmWidth.Value).ToString());
            cmdin.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmdin.ExecuteNonQuery();

            // The global is assigned only after the database write returns. If ExecuteNonQuery
            // throws, the in-memory width keeps its old value, matching the stored one.
            GlobalClass.PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
            // Returns keyboard focus to the sale grid once all settings have been written and
            // applied.
            DGV_Sale.Focus();
        }
    }
}
