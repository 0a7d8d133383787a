/*
 * Picks which single value column the stock-holding grids show, based on the form's ShowClmn code,
 * and restyles up to four grids (DgvGrps, dgvComp, dgvPrd, dgvBarcode) to match. ShowClmn maps to
 * one of seven value columns: 1 PurVal, 2 MRP, 7 RetRate, 3 or 0 StkVal, 4 StkRate, 5 Rate1, 6
 * Rate2. That column is shown, titled "Value", formatted to two decimals and right-aligned, and
 * the rest of the seven are hidden, with one exception in mode 2. Only grids that are visible and
 * hold rows are restyled, and nothing at all happens unless DgvGrps has rows. The method reads
 * ShowClmn, GlobalClass.QntyDecPp and the grids' current state but never changes ShowClmn, so
 * callers must set it and fill the grids before calling.
 */
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Reports
{ 
    public partial class StockHoldCompMfg : Form
    {
        /// <summary>
        /// Applies the column layout for the current ShowClmn to every grid that is visible and
        /// non-empty, and returns nothing. It only changes column properties (Format, Alignment,
        /// Visible, HeaderText, ReadOnly, BackColor, and in two branches Width) and never touches
        /// cell values, so it can be called again after a reload or a mode change to reapply the
        /// layout. Columns outside the seven value columns keep whatever visibility they had, apart
        /// from the few quantity and barcode columns named in specific branches below.
        /// </summary>
        private void ShowSetColumn()
        {
            // This outer guard checks only DgvGrps, so if DgvGrps is empty, dgvComp, dgvPrd and
            // dgvBarcode are skipped too, even when they hold rows and are on screen. Each inner
            // block then checks its own grid again, so a non-empty DgvGrps does not by itself
            // cause the other grids to be restyled.
            if (DgvGrps.Rows.Count > 0)
            {
                // The else-if chain tests ShowClmn in the order 1, 2, 7, then 3 or 0, 4, 5, 6, and
                // the first match wins. Any other value, such as 8 or -1, matches no branch and
                // leaves every grid exactly as it was, including which value column was last
                // shown.
                if (ShowClmn == 1)
                {
                    // The Visible getter of a WinForms control is false when the control or any of
                    // its parents is hidden. A grid on a hidden tab or panel is therefore skipped
                    // here and keeps its previous layout until this method runs again while it is
                    // shown. The repeated row check is redundant for DgvGrps but keeps the four
                    // blocks uniform.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // The closing-stock column gets a quantity format whose decimal part comes
                        // from GlobalClass.QntyDecPp, appended after the "." of an eight-'#'
                        // integer part. In this mode only DgvGrps and dgvComp set this format;
                        // dgvPrd and dgvBarcode leave their clstk formatting untouched.
                        DgvGrps.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

                        // "########.00" is a .NET custom numeric format. '#' drops leading zeros,
                        // extra integer digits beyond the eight placeholders are still printed,
                        // and ".00" forces two decimals with rounding. For example, 1234.5 shows
                        // as "1234.50", 0.5 as ".50", 0 as ".00", and 123456789.1 as
                        // "123456789.10". The format only affects cells whose values are numeric
                        // types; string values are displayed as they are.
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.Format = "########.00";
                        // Right-aligning the selected value column lines up decimal points for the
                        // fixed two-decimal format. Each mode sets alignment only on the column it
                        // shows, so a column selected earlier keeps whatever alignment it was
                        // given then.
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Mode 1 shows PurVal as the only one of the seven value columns. The next
                        // six assignments hide the others, including StkVal, which modes 3 and 0
                        // show. The hide list must stay complete, because a column left visible by
                        // an earlier call would otherwise remain beside the new one.
                        DgvGrps.Columns["PurVal"].Visible = true;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        DgvGrps.Columns["StkVal"].Visible = false;

                        // Whichever column is chosen is retitled "Value", so the user sees one
                        // heading whatever rate or value backs it. Other modes do not restore this
                        // header, so PurVal keeps "Value" as its HeaderText after a switch, but it
                        // is hidden by then.
                        DgvGrps.Columns["PurVal"].HeaderText = "Value";
                        // In mode 1 all seven value columns are made read-only, including PurVal
                        // itself. Setting them explicitly matters because modes 3/0, 4, 5 and 6
                        // each leave their own column editable, and without these lines that
                        // editability would carry over after a switch back to mode 1.
                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        DgvGrps.Columns["StkRate"].ReadOnly = true;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        DgvGrps.Columns["Rate1"].ReadOnly = true;
                        DgvGrps.Columns["Rate2"].ReadOnly = true;
                        DgvGrps.Columns["StkVal"].ReadOnly = true;
                        // The six background colours are fixed per column and are reapplied in
                        // every block: PurVal YellowGreen, MRP LightSeaGreen, RetRate Yellow,
                        // StkRate LightPink, Rate1 LightSkyBlue, Rate2 LightSalmon. StkVal is
                        // never given a colour here. Although only one column is visible, all six
                        // are set so that each column has its colour whenever a later mode shows
                        // it.
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }


                    // dgvComp gets the same mode-1 layout as DgvGrps, guarded independently by its
                    // own visibility and row count, so it can be skipped while DgvGrps is
                    // restyled. The column names must exist in this grid's column collection; a
                    // name missing from it would make the indexer return null and the property
                    // access after it throw.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        // As with DgvGrps, the closing-stock column in dgvComp takes the quantity
                        // format built from GlobalClass.QntyDecPp, so quantities in the two grids
                        // display with the same number of decimals in mode 1.
                        dgvComp.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["PurVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = true;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = false;

                        dgvComp.Columns["PurVal"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd gets the mode-1 layout but without the clstk format step used for
                    // DgvGrps and dgvComp, so its closing-stock column keeps whatever format it
                    // had before this call.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        // Two decimals with no forced leading zero, so a value such as 0.75 shows
                        // as ".75" and 2500 as "2500.00".
                        dgvPrd.Columns["PurVal"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["PurVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = true;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["PurVal"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvBarcode in mode 1 mirrors dgvPrd: PurVal is shown and formatted, the
                    // other six value columns are hidden and read-only, and clstk keeps its
                    // existing format.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        // The format, alignment and "Value" header below match the other three
                        // grids, so the shown column looks the same in whichever grid is on
                        // screen.
                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = true;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = false;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = false;

                        dgvBarcode.Columns["PurVal"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 2)
                {
                    // Mode 2 shows MRP. For DgvGrps this block changes visibility, header and
                    // colours but sets no ReadOnly flags, so the seven value columns there stay
                    // editable or read-only as earlier calls or the designer left them.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // MRP gets the shared two-decimal format and right alignment. Unlike mode
                        // 1, no clstk quantity format is applied to DgvGrps here.
                        DgvGrps.Columns["MRP"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // PurVal is hidden and MRP shown. The order of these seven Visible
                        // assignments does not matter, since each one sets an independent column
                        // property.
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = true;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        DgvGrps.Columns["StkVal"].Visible = false;

                        // Only MRP is retitled "Value". Columns retitled in other modes keep that
                        // header while hidden.
                        DgvGrps.Columns["MRP"].HeaderText = "Value";
                        // Colours are reapplied even though this block leaves ReadOnly alone, so
                        // colour is not a sign of editability in DgvGrps under mode 2.
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }


                    // dgvComp in mode 2 also rearranges its quantity columns, which no other block
                    // touches. After a switch to another mode, those columns keep the visibility
                    // and widths set here.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        // MRP gets the same two-decimal, right-aligned style in dgvComp as in
                        // DgvGrps.
                        dgvComp.Columns["MRP"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = true;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = false;

                        // MRP is retitled "Value" in dgvComp to match the other grids.
                        dgvComp.Columns["MRP"].HeaderText = "Value";

                        // Opening stock, Rqty, IsQty and closing stock are shown while tranqty is
                        // hidden. Because the other modes never set these flags, dgvComp keeps
                        // this arrangement after ShowClmn changes.
                        dgvComp.Columns["Opstk"].Visible = true;
                        dgvComp.Columns["Rqty"].Visible = true;
                        dgvComp.Columns["IsQty"].Visible = true;
                        dgvComp.Columns["tranqty"].Visible = false;
                        dgvComp.Columns["clstk"].Visible = true;

                        // All five quantity columns, including the hidden tranqty, are fixed at 50
                        // pixels wide. Widths apply to hidden columns too, so tranqty would
                        // reappear at 50 if something later made it visible.
                        dgvComp.Columns["Opstk"].Width = 50;
                        dgvComp.Columns["Rqty"].Width = 50;
                        dgvComp.Columns["IsQty"].Width = 50;
                        dgvComp.Columns["tranqty"].Width = 50;
                        dgvComp.Columns["clstk"].Width = 50;

                        // Here all seven value columns are locked, MRP included, so in dgvComp
                        // mode 2 is display-only.
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        // Same fixed per-column colours as every other block, so a column keeps
                        // one colour across modes.
                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd in mode 2 shows MRP alone among the seven value columns and locks all
                    // of them. It does not change the quantity columns the way dgvComp does.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        // Two-decimal, right-aligned MRP, identical to the other grids in this
                        // mode.
                        dgvPrd.Columns["MRP"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = true;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["MRP"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in mode 2 differs from the other grids: it leaves both MRP and
                    // RetRate visible. Only MRP is retitled "Value", so RetRate appears beside it
                    // under its existing header.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        // The two-decimal format and right alignment are applied to MRP only;
                        // RetRate keeps whatever format and alignment it had.
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = true;
                        // RetRate is set visible here, whereas the other three grids hide it in
                        // mode 2. A later switch to mode 1, 4, 5 or 6 hides it again, since those
                        // blocks set RetRate.Visible to false.
                        dgvBarcode.Columns["RetRate"].Visible = true;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = false;


                        // MRP is retitled and all seven value columns, RetRate included, are
                        // locked, so both visible value columns are read-only.
                        dgvBarcode.Columns["MRP"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 7)
                {
                    // Mode 7 shows RetRate alone. It follows the mode-1 pattern but with no clstk
                    // formatting, and all seven value columns, RetRate included, are locked in
                    // every grid.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // RetRate takes the two-decimal format, so a value of 49.999 rounds to
                        // "50.00" and 0.4 shows as ".40".
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = true;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        DgvGrps.Columns["StkVal"].Visible = false;
                        // RetRate becomes the "Value" column. Whichever column was retitled in an
                        // earlier mode is hidden just above, so only one "Value" heading is on
                        // screen.
                        DgvGrps.Columns["RetRate"].HeaderText = "Value";

                        // All seven value columns are read-only in mode 7, which undoes any
                        // editable column left by modes 3/0, 4, 5 or 6.
                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        DgvGrps.Columns["StkRate"].ReadOnly = true;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        DgvGrps.Columns["Rate1"].ReadOnly = true;
                        DgvGrps.Columns["Rate2"].ReadOnly = true;
                        DgvGrps.Columns["StkVal"].ReadOnly = true;
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }


                    // Same mode-7 layout for dgvComp, guarded by its own visibility and row count.
                    // Its quantity columns are left as they are.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        dgvComp.Columns["RetRate"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = true;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = false;

                        // RetRate is retitled and all seven value columns are locked, matching
                        // DgvGrps.
                        dgvComp.Columns["RetRate"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd in mode 7 shows RetRate alone and locks all seven value columns.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = true;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["RetRate"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in mode 7 hides MRP as well, so the extra MRP column left visible
                    // by mode 2 is cleared here and only RetRate remains.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = true;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = false;

                        dgvBarcode.Columns["RetRate"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 3 || ShowClmn == 0)
                {
                    // This branch is the first one in the chain that tests 0, so ShowClmn 0 and 3
                    // both end up here and show the StkVal column. StkVal is the only value column
                    // that has its format set but gets no background colour in any mode.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // StkVal uses the shared two-decimal format, so a value of 15000 displays
                        // as "15000.00".
                        DgvGrps.Columns["StkVal"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["StkVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // The closing-stock column is looked up here as "Clstk", and the integer
                        // part of its format has nine '#' placeholders instead of eight. Because
                        // extra integer digits are printed anyway, the number of '#'s does not
                        // limit the digits shown. Only DgvGrps gets this quantity format in this
                        // mode.
                        DgvGrps.Columns["Clstk"].DefaultCellStyle.Format = "#########." + GlobalClass.QntyDecPp;
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        // StkVal is made visible last, after the other six are hidden. The order
                        // does not change the result, since each line sets an independent Visible
                        // flag.
                        DgvGrps.Columns["StkVal"].Visible = true;
                        DgvGrps.Columns["StkVal"].HeaderText = "Value";

                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        DgvGrps.Columns["StkRate"].ReadOnly = true;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        DgvGrps.Columns["Rate1"].ReadOnly = true;
                        DgvGrps.Columns["Rate2"].ReadOnly = true;
                        // StkVal is left editable while the other six are locked, so in modes 3
                        // and 0 the user can type into the shown value column. Any handler that
                        // reacts to these edits is outside this method.
                        DgvGrps.Columns["StkVal"].ReadOnly = false;
                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;


                    }


                    // dgvComp in modes 3 and 0 shows an editable StkVal, like DgvGrps, but leaves
                    // its clstk format untouched.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        dgvComp.Columns["StkVal"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["StkVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = true;

                        dgvComp.Columns["StkVal"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        // Leaving StkVal editable here matches DgvGrps, so an edit is allowed in
                        // whichever of the grids is visible.
                        dgvComp.Columns["StkVal"].ReadOnly = false;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd gets the same editable StkVal layout.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        dgvPrd.Columns["StkVal"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["StkVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = true;

                        dgvPrd.Columns["StkVal"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = false;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in modes 3 and 0 also changes two non-value columns, PrdPack and
                    // Barcode, which no other block sets. They keep this state after a later mode
                    // change.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        dgvBarcode.Columns["StkVal"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["StkVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = false;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        // PrdPack is hidden and the Barcode column is shown, only in this mode. If
                        // the grid is later switched to another mode, Barcode stays visible and
                        // PrdPack hidden until something else changes them.
                        dgvBarcode.Columns["PrdPack"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = true;
                        dgvBarcode.Columns["Barcode"].Visible = true;

                        dgvBarcode.Columns["StkVal"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        // StkVal is editable in dgvBarcode too, while the other six value columns
                        // are locked.
                        dgvBarcode.Columns["StkVal"].ReadOnly = false;
                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 4 || ShowClmn == 0)
                {
                    // In the chain this branch is reached for ShowClmn 4, since 0 has already been
                    // taken above. It shows StkRate and leaves it editable in all four grids.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // StkRate gets two decimals, for example 12.345 displays as "12.35"
                        // (rounded) and 0.1 as ".10".
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = true;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        DgvGrps.Columns["StkVal"].Visible = false;

                        DgvGrps.Columns["StkRate"].HeaderText = "Value";
                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        // StkRate is the one editable value column in mode 4, and its LightPink
                        // colour set below marks it in every grid.
                        DgvGrps.Columns["StkRate"].ReadOnly = false;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        DgvGrps.Columns["Rate1"].ReadOnly = true;
                        DgvGrps.Columns["Rate2"].ReadOnly = true;
                        DgvGrps.Columns["StkVal"].ReadOnly = true;

                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }


                    // dgvComp in mode 4 mirrors DgvGrps: StkRate is shown, retitled, formatted and
                    // editable.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        dgvComp.Columns["StkRate"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["StkRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = true;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = false;

                        dgvComp.Columns["StkRate"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        // Only StkRate is left editable among the seven value columns.
                        dgvComp.Columns["StkRate"].ReadOnly = false;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd in mode 4 gets the same editable StkRate layout.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = true;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["StkRate"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = false;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in mode 4 sets the same properties as the other grids, but sets
                    // StkRate's alignment after its header rather than straight after its format.
                    // The order has no effect because the properties are independent.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        // Two-decimal format for StkRate, matching the other grids.
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.Format = "########.00";

                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = true;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = false;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].HeaderText = "Value";
                        // Right alignment for StkRate in dgvBarcode, set later in the block than
                        // in the other grids but with the same result.
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        // StkRate is editable in dgvBarcode as well; the other six are locked.
                        dgvBarcode.Columns["StkRate"].ReadOnly = false;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 5 || ShowClmn == 0)
                {
                    // Mode 5 shows Rate1 and leaves it editable in all four grids, with
                    // LightSkyBlue as its background colour.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // Rate1 takes two decimals, so 7 displays as "7.00" and 0.25 as ".25".
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = true;
                        DgvGrps.Columns["Rate2"].Visible = false;
                        DgvGrps.Columns["StkVal"].Visible = false;

                        DgvGrps.Columns["Rate1"].HeaderText = "Value";
                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        DgvGrps.Columns["StkRate"].ReadOnly = true;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        // Rate1 is the only one of the seven value columns left editable in mode
                        // 5.
                        DgvGrps.Columns["Rate1"].ReadOnly = false;
                        DgvGrps.Columns["Rate2"].ReadOnly = true;
                        DgvGrps.Columns["StkVal"].ReadOnly = true;

                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvComp gets the same editable Rate1 layout, guarded by its own visibility
                    // and row count.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        dgvComp.Columns["Rate1"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["Rate1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = true;
                        dgvComp.Columns["Rate2"].Visible = false;
                        dgvComp.Columns["StkVal"].Visible = false;

                        dgvComp.Columns["Rate1"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = false;
                        dgvComp.Columns["Rate2"].ReadOnly = true;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd in mode 5 shows Rate1 alone and leaves it editable.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = true;
                        dgvPrd.Columns["Rate2"].Visible = false;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["Rate1"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = false;
                        dgvPrd.Columns["Rate2"].ReadOnly = true;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in mode 5 shows Rate1 alone, which also hides the MRP and RetRate
                    // columns left visible by mode 2.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = false;
                        dgvBarcode.Columns["Rate1"].Visible = true;
                        dgvBarcode.Columns["Rate2"].Visible = false;
                        dgvBarcode.Columns["StkVal"].Visible = false;

                        dgvBarcode.Columns["Rate1"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = false;
                        dgvBarcode.Columns["Rate2"].ReadOnly = true;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
                else if (ShowClmn == 6|| ShowClmn == 0)
                {
                    // Mode 6 shows Rate2 and leaves it editable in all four grids, with
                    // LightSalmon as its background colour.
                    if (DgvGrps.Visible == true && DgvGrps.Rows.Count > 0)
                    {
                        // Rate2 gets two decimals; for example, -3.456 displays as "-3.46".
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.Format = "########.00";
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        DgvGrps.Columns["PurVal"].Visible = false;
                        DgvGrps.Columns["StkRate"].Visible = false;
                        DgvGrps.Columns["MRP"].Visible = false;
                        DgvGrps.Columns["RetRate"].Visible = false;
                        DgvGrps.Columns["Rate1"].Visible = false;
                        DgvGrps.Columns["Rate2"].Visible = true;
                        DgvGrps.Columns["StkVal"].Visible = false;

                        DgvGrps.Columns["Rate2"].HeaderText = "Value";
                        DgvGrps.Columns["PurVal"].ReadOnly = true;
                        DgvGrps.Columns["StkRate"].ReadOnly = true;
                        DgvGrps.Columns["MRP"].ReadOnly = true;
                        DgvGrps.Columns["RetRate"].ReadOnly = true;
                        DgvGrps.Columns["Rate1"].ReadOnly = true;
                        // Rate2 is the only editable value column in mode 6; the other six, StkVal
                        // included, are locked.
                        DgvGrps.Columns["Rate2"].ReadOnly = false;
                        DgvGrps.Columns["StkVal"].ReadOnly = true;

                        DgvGrps.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        DgvGrps.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        DgvGrps.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        DgvGrps.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        DgvGrps.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        DgvGrps.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvComp gets the same editable Rate2 layout.
                    if (dgvComp.Visible == true && dgvComp.Rows.Count > 0)
                    {
                        dgvComp.Columns["Rate2"].DefaultCellStyle.Format = "########.00";
                        dgvComp.Columns["Rate2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvComp.Columns["PurVal"].Visible = false;
                        dgvComp.Columns["StkRate"].Visible = false;
                        dgvComp.Columns["MRP"].Visible = false;
                        dgvComp.Columns["RetRate"].Visible = false;
                        dgvComp.Columns["Rate1"].Visible = false;
                        dgvComp.Columns["Rate2"].Visible = true;
                        dgvComp.Columns["StkVal"].Visible = false;

                        dgvComp.Columns["Rate2"].HeaderText = "Value";
                        dgvComp.Columns["PurVal"].ReadOnly = true;
                        dgvComp.Columns["StkRate"].ReadOnly = true;
                        dgvComp.Columns["MRP"].ReadOnly = true;
                        dgvComp.Columns["RetRate"].ReadOnly = true;
                        dgvComp.Columns["Rate1"].ReadOnly = true;
                        dgvComp.Columns["Rate2"].ReadOnly = false;
                        dgvComp.Columns["StkVal"].ReadOnly = true;

                        dgvComp.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvComp.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvComp.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvComp.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvComp.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvComp.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }

                    // dgvPrd in mode 6 shows Rate2 alone and leaves it editable.
                    if (dgvPrd.Visible == true && dgvPrd.Rows.Count > 0)
                    {
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.Format = "########.00";
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvPrd.Columns["PurVal"].Visible = false;
                        dgvPrd.Columns["StkRate"].Visible = false;
                        dgvPrd.Columns["MRP"].Visible = false;
                        dgvPrd.Columns["RetRate"].Visible = false;
                        dgvPrd.Columns["Rate1"].Visible = false;
                        dgvPrd.Columns["Rate2"].Visible = true;
                        dgvPrd.Columns["StkVal"].Visible = false;

                        dgvPrd.Columns["Rate2"].HeaderText = "Value";
                        dgvPrd.Columns["PurVal"].ReadOnly = true;
                        dgvPrd.Columns["StkRate"].ReadOnly = true;
                        dgvPrd.Columns["MRP"].ReadOnly = true;
                        dgvPrd.Columns["RetRate"].ReadOnly = true;
                        dgvPrd.Columns["Rate1"].ReadOnly = true;
                        dgvPrd.Columns["Rate2"].ReadOnly = false;
                        dgvPrd.Columns["StkVal"].ReadOnly = true;

                        dgvPrd.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvPrd.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvPrd.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvPrd.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvPrd.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvPrd.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    // dgvBarcode in mode 6 shows Rate2 alone and leaves it editable. The PrdPack
                    // and Barcode visibility set in modes 3 and 0 is not changed here.
                    if (dgvBarcode.Visible == true && dgvBarcode.Rows.Count > 0)
                    {
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.Format = "########.00";
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvBarcode.Columns["PurVal"].Visible = false;
                        dgvBarcode.Columns["StkRate"].Visible = false;
                        dgvBarcode.Columns["MRP"].Visible = false;
                        dgvBarcode.Columns["RetRate"].Visible = false;
                        dgvBarcode.Columns["Rate1"].Visible = false;
                        dgvBarcode.Columns["Rate2"].Visible = true;
                        dgvBarcode.Columns["StkVal"].Visible = false;

                        dgvBarcode.Columns["Rate2"].HeaderText = "Value";
                        dgvBarcode.Columns["PurVal"].ReadOnly = true;
                        dgvBarcode.Columns["StkRate"].ReadOnly = true;
                        dgvBarcode.Columns["MRP"].ReadOnly = true;
                        dgvBarcode.Columns["RetRate"].ReadOnly = true;
                        dgvBarcode.Columns["Rate1"].ReadOnly = true;
                        // Rate2 is left editable in dgvBarcode, matching the other grids in mode
                        // 6.
                        dgvBarcode.Columns["Rate2"].ReadOnly = false;
                        dgvBarcode.Columns["StkVal"].ReadOnly = true;

                        // The same six per-column colours as every other block, so Rate2 shows
                        // LightSalmon here as it does in every grid.
                        dgvBarcode.Columns["PurVal"].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgvBarcode.Columns["MRP"].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                        dgvBarcode.Columns["RetRate"].DefaultCellStyle.BackColor = Color.Yellow;
                        dgvBarcode.Columns["StkRate"].DefaultCellStyle.BackColor = Color.LightPink;
                        dgvBarcode.Columns["Rate1"].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        dgvBarcode.Columns["Rate2"].DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                }
            }

        }
    }
}
