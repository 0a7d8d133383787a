/*
 * Handlers on the point-of-sale form that keep the sale grid's column layout in the config table
 * and apply it back to the form, check batch expiry text, and react to menu, grid, panel and text
 * events. panelClmSet_DoubleClick rewrites the branch's default layout rows and then calls
 * ColumnsSettingCall, which reads those rows in clmord order and sets column widths, visibility,
 * headers, panel widths, row height, fonts and the checklist in chklPrdLis. The column-setting
 * panel can be dragged through the Dragging and dragposition fields shared by the three mouse
 * handlers. CheckExpiry is a yes/no test on one sale row's ColExDt cell that also colours the cell
 * and shows messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using Fenlevio;
using System.Drawing.Printing;
using System.Globalization;
using MySql.Data.MySqlClient;
namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Restores defaults: removes every vctype 1 config row for the current branch and inserts
        /// the default set in a single command text, then reloads the layout so the form shows the
        /// new values straight away.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            // Each row is a grid column (Col names) or an option (Pos names and the
            // customer/doctor fields); clmlck 1 rows go only to the checklist, while rows with an
            // empty ColName carry panel widths, row height and row font, which ColumnsSettingCall
            // finds by DisName.
            string str = "delete from config where vctype=1 and brnid = @brnid;" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColSlNo'" +
            ",'Sl.No',1,@brnid,'20',1,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPrd'" +
            ",'PRODUCT',1,@brnid,'100.0609',2,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPacking'" +
            ",'Pack',1,@brnid,'40',3,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColSRack'" +
            ",'Rack',0,@brnid,'30',4,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPrdCode'" +
            ",'PrdCode',0,@brnid,'40',4,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColBarcd'" +
            ",'BARCODE',0,@brnid,'40',5,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColBatchNo'" +
            ",'Batch',1,@brnid,'60',6,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'Colhsncode'" +
            ",'HSNCode',0,@brnid,'40',7,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColType'" +
            ",'Type',0,@brnid,'40',8,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColMark'" +
            ",'MARK',0,@brnid,'40',9,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColMRP'" +
            ",'MRP',1,@brnid,'40',10,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColRate'" +
            ",'RATE',0,@brnid,'40',11,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColFree'" +
            ",'FREE',0,@brnid,'20',12,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColDisc'" +
            ",'Disc%',1,@brnid,'45',13,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColDiscAmt'" +
            ",'Disc.Amt',0,@brnid,'30',14,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColTax'" +
            ",'Tax Type',0,@brnid,'60',15,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES " +
            "(1,'ColTaxamt','TaxAmt',0,@brnid,40,16,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColExDt'" +
            ",'ExDt',1,@brnid,'40',17,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosSman'" +
            ",'Sales Man',0,@brnid,'0',18,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosMark'" +
            ",'Mark',0,@brnid,'0',19,2);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosC2cd'" +
            ",'Cash 2 Card',0,@brnid,'0',20,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosCredit'" +
            ",'Credit',1,@brnid,'0',21,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosPament'" +
            ",'Pament',1,@brnid,'0',22,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosContact'" +
            ",'Contact No',1,@brnid,'0',23,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosScheme'" +
            ",'Scheme',1,@brnid,'0',24,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosItemDisc'" +
            ",'F2 Item Disc%',1,@brnid,'0',25,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosChangeRate'" +
            ",'Change Rate',1,@brnid,'0',26,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosF6Disc'" +
            ",'F6 Discount',1,@brnid,'0',27,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'Doctor Name'" +
            ",'Doctor Name',1,@brnid,'0',28,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'CustomerName'" +
            ",'Customer Name',1,@brnid,'0',29,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColUnit'" +
            ",'Unit',1,@brnid,'30',30,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'CustomerAddr'" +
            ",'CustomerAddr',0,@brnid,'30',31,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,''" +
            ",'PanelLWidth',0,@brnid,'450',32,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,''" +
            ",'PanelMWidth',0,@brnid,'200',32,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColMargin'" +
            ",'Margin',0,@brnid,'30',33,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColAmount'" +
            ",'Total',1,@brnid,'70',34,0) ;" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (1,'','RowHight'" +
            ",0,@brnid,22,35,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (1,'','RowFont'" +
            ",0,@brnid,9,36,0);";

            // The shared GlobalClassSqlSev.Sqlcon must already be open, since ExecuteNonQuery does
            // not open it.
            SqlCommand icmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
            // One @brnid parameter serves the delete and every insert, so all rows land on the
            // branch in GlobalClass.GlobalBrID.
            icmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            icmd.ExecuteNonQuery();
            // Reloading here is what pushes the newly written defaults onto the grid, panels and
            // checklist.
            ColumnsSettingCall();
        }
        /// <summary>
        /// Reads this branch's vctype 1 config rows ordered by clmord, applies each row to the
        /// form, and returns the filled table.
        /// </summary>
        private DataTable ColumnsSettingCall()
        {
            // A fresh table each call, so rows never pile up across reloads.
            DataTable dtg = new DataTable();
            // The checklist is rebuilt from scratch below, so clearing it first keeps entries from
            // doubling on each reload.
            chklPrdLis.Items.Clear();
            SqlDataAdapter dad = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='1' order by clmord", GlobalClassSqlSev.Sqlcon);
            dad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dad.Fill(dtg);
            // Every per-row step sits inside this check; if the query comes back without a Disname
            // column, only the billing-name visibility at the end is applied.
            if (dtg.Columns.Contains("Disname"))
            {
                for (int i = 0; i < dtg.Rows.Count; i++)
                {

                    // Layout rows are found by DisName, because their ColName is empty in the
                    // default set.
                    if (dtg.Rows[i]["Disname"].ToString() == "PanelMWidth")
                    {
                        // An empty clmSize leaves the current width alone.
                        if (dtg.Rows[i]["clmSize"].ToString() != "")
                        {
                            // NumericUpDown throws when Value falls outside its Minimum and
                            // Maximum, so stored sizes must fit the range set on nmMWidth, and the
                            // same holds for nmLWidth, nmRWidth and nmRFont below.
                            panelM.Width = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                            nmMWidth.Value = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                        }
                    }
                    else if (dtg.Rows[i]["Disname"].ToString() == "PanelLWidth")
                    {
                        // An empty clmSize leaves the left panel alone.
                        if (dtg.Rows[i]["clmSize"].ToString() != "")
                        {
                            // The left width drives three things: the left panel, its numeric
                            // editor and the product search panel, which keeps the same width.
                            panelL.Width = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                            nmLWidth.Value = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                            // The product search panel is kept at the same width as panelL.
                            panelPrdSrch.Width = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                        }
                    }
                    else if (dtg.Rows[i]["Disname"].ToString() == "RowHight")
                    {
                        // Unlike the panel widths, row height has no empty check, so its clmSize
                        // must hold a number.
                        int rowht = Convert.ToInt32(dtg.Rows[i]["Clmsize"]);
                        nmRWidth.Value = Convert.ToDecimal(dtg.Rows[i]["Clmsize"]);
                        // The template only affects rows created after this point; rows already in
                        // a grid keep their height.
                        DGV_Sale.RowTemplate.Height = rowht;

                        // All three grids, the sale grid, the item grid and the batch grid, share
                        // one row height.
                        itemgrd.RowTemplate.Height = rowht;
                        DGV_Batch.RowTemplate.Height = rowht;
                    }
                    else if (dtg.Rows[i]["Disname"].ToString() == "RowFont")
                    {

                        // The numeric editor is set first and RowFont is read back from it, so the
                        // field and the control always agree.
                        nmRFont.Value = Convert.ToDecimal(dtg.Rows[i]["Clmsize"]);
                        // RowFont is kept in a field so other code on the form can use the same
                        // size.
                        RowFont = Convert.ToInt32(nmRFont.Value);
                        // Bold Arial at RowFont points for the column headers of the item and
                        // batch grids.
                        Font newFont = new Font("Arial", RowFont, FontStyle.Bold);
                        itemgrd.ColumnHeadersDefaultCellStyle.Font = newFont;
                        DGV_Batch.ColumnHeadersDefaultCellStyle.Font = newFont;

                        // A second font object of the same face and size goes to the cell styles
                        // of all three grids.
                        Font newFont1 = new Font("Arial", RowFont, FontStyle.Bold);
                        DGV_Sale.RowTemplate.DefaultCellStyle.Font = newFont1;
                        itemgrd.DefaultCellStyle.Font = newFont1;
                        DGV_Batch.DefaultCellStyle.Font = newFont1;
                    }
                    // Width is applied to any row whose ColName names a sale grid column, whatever
                    // its active or clmlck values.
                    if (DGV_Sale.Columns.Contains(dtg.Rows[i]["ColName"].ToString()))
                    {
                        if (dtg.Rows[i]["clmSize"].ToString() != "")
                        {

                            // For example a ColMRP row with clmSize 40 sets the MRP column width
                            // to 40.
                            DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                        }
                    }
                    // Active unlocked rows are shown with clmSize as FillWeight and DisName as
                    // header; DGV_Sale.Columns is indexed directly here, so ColName must match a
                    // grid column. CustomerAddr is left out because it drives a text box, not a
                    // column.
                    if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["clmlck"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() != "CustomerAddr")
                    {
                        DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].Visible = true;
                        DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                        DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].HeaderText = dtg.Rows[i]["DisName"].ToString();
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["clmlck"].ToString() == "0")
                    {
                        // Inactive unlocked rows hide their column only if it exists, which lets
                        // layout rows with an empty ColName pass through.
                        if (DGV_Sale.Columns.Contains(dtg.Rows[i]["ColName"].ToString()))
                        {

                            DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].Visible = false;
                        }
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["clmlck"].ToString() == "1")
                    {
                        // Locked rows (clmlck 1) only add an entry to the checklist, ticked by
                        // active; rows with clmlck 2, such as PosMark in the defaults, match none
                        // of these branches.
                        chklPrdLis.Items.Add(dtg.Rows[i]["DisName"].ToString(), true);
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["clmlck"].ToString() == "1")
                    {
                        chklPrdLis.Items.Add(dtg.Rows[i]["DisName"].ToString(), false);
                    }
                    if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["clmlck"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() != "CustomerAddr")
                    {
                        // Unlocked rows are listed as well, ticked when active, so the checklist
                        // holds locked and unlocked settings together in clmord order.
                        chklPrdLis.Items.Add(dtg.Rows[i]["DisName"].ToString(), true);
                        DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(dtg.Rows[i]["clmSize"]);
                        DGV_Sale.Columns[dtg.Rows[i]["ColName"].ToString()].HeaderText = dtg.Rows[i]["DisName"].ToString();
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["clmlck"].ToString() == "0")
                    {
                        // Inactive unlocked rows, layout rows by DisName included, are added
                        // unticked.
                        chklPrdLis.Items.Add(dtg.Rows[i]["DisName"].ToString(), false);
                    }
                    // These four settings show or hide their text boxes by ColName; a row whose
                    // active is neither 0 nor 1 leaves its box as it was.
                    if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["ColName"].ToString() == "Doctor Name")
                    {
                        txtDoctorName.Visible = true;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() == "Doctor Name")
                    {
                        txtDoctorName.Visible = false;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["ColName"].ToString() == "PosContact")
                    {
                        txt_ContactNo.Visible = true;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() == "PosContact")
                    {
                        txt_ContactNo.Visible = false;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["ColName"].ToString() == "CustomerName")
                    {
                        txtPosCustName.Visible = true;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() == "CustomerName")
                    {
                        txtPosCustName.Visible = false;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "1" && dtg.Rows[i]["ColName"].ToString() == "CustomerAddr")
                    {
                        txtCustAddr.Visible = true;
                    }
                    else if (dtg.Rows[i]["active"].ToString() == "0" && dtg.Rows[i]["ColName"].ToString() == "CustomerAddr")
                    {
                        txtCustAddr.Visible = false;
                    }
                }
            }
            // Billing name visibility comes from the global flag, not from config, and is applied
            // even when the table is empty.
            if (GlobalClass.PosBillingName)
            {
                txtBillingName.Visible = true;
            }
            else
            {
                txtBillingName.Visible = false;
            }
            // The table is returned so callers can read the same rows that were applied.
            return dtg;
        }
        /// <summary>
        /// Starts a drag of PanelChkLDgv, recording the cursor in screen coordinates.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // Cursor.Position is in screen space, so the move handler works from screen deltas and
            // not from the event's client coordinates.
            dragposition = Cursor.Position;
        }
        /// <summary>
        /// Moves the panel by the cursor's delta since the last event, then stores the new cursor
        /// point as the next reference.
        /// </summary>
        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // For example, if the cursor moves from 100,100 to 105,110, the panel moves right
                // by 5 and down by 10.
                PanelChkLDgv.Location = new Point((PanelChkLDgv.Location.X - dragposition.X) + Cursor.Position.X, (PanelChkLDgv.Location.Y - dragposition.Y) + Cursor.Position.Y);
                // Updating the reference on each move stops the offset from adding up twice.
                dragposition = Cursor.Position;
            }
        }
        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag so later moves without a held button do not shift the panel.
            Dragging = false;
        }

        private void panelClmSet_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks the ColExDt text of sale row indx as month/year. It returns false when the text
        /// is invalid or already expired. It returns true, with a warning and a yellow cell, when
        /// expiry is within three months of the start of the current month, and true when the value
        /// is valid or empty or the check is off.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            // BOOLEAN FUN RETURN TRUE 
            //FOR SHORT EXPBA MEANS EXPIRED WITH IN THREE MONTHS MEANS SHORT
            if (GlobalClass.AllowExpiry)
            {
                // bat holds the raw expiry text once it passes the length check.
                string bat = "";
                // Only values longer than three characters are parsed; null, empty and shorter
                // text go to the else branch below.
                if ((DGV_Sale.Rows[indx].Cells["ColExDt"].Value != null &&
                    DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() != "") && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString().Length > 3)
                {

                    // The raw expiry text, such as 06/27, is taken from the cell for splitting.
                    bat = DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString();
                    string[] exdt = null;
                    // The text must be exactly two parts split by a slash, month then two-digit
                    // year.
                    exdt = bat.Split('/');
                    if (exdt.Length != 2)
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Builds the current month padded to two digits, and the year, as text for the
                    // date strings below.
                    string str = DateTime.Now.Month.ToString();
                    string mth = "01";
                    string sr = DateTime.Now.Year.ToString();
                    // en-GB reads dates as day/month/year, so the fixed 01 prefix is the day and
                    // both dates fall on the first of a month.
                    string format = "en-GB";
                    CultureInfo cul = new CultureInfo(format);
                    DateTime entdt = DateTime.Now;
                    // Pads a single-digit month, so month 5 becomes 05.
                    if (str.Length == 1)
                    {
                        str = "0" + str;
                    }
                    // curdt holds the same first-of-month text that crr parses on the next line.
                    string curdt = mth + "/" + str + "/" + sr;
                    // crr is the first day of the current month.
                    DateTime crr = Convert.ToDateTime(mth + "/" + str + "/" + sr, cul);
                    // The two-digit year is joined to the first two digits of the current year;
                    // for example, 06/27 in a year starting with 20 becomes day 01 of month 06 of
                    // year 2027.
                    string entry = mth + "/" + exdt[0] + "/" + sr.Substring(0, 2) + exdt[1];
                    // A month outside 1 to 12 or other bad text throws on parse, and that is
                    // reported as invalid.
                    try
                    {
                        entdt = Convert.ToDateTime(entry, cul);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // dt is crr moved three months on; with the current month 5, dt is the first
                    // of month 8.
                    DateTime dt = Convert.ToDateTime(crr.Day + "/" + crr.Month + "/" + crr.Year, cul).AddMonths(3);
                    // Expiry on or before the first of the current month counts as expired, so a
                    // batch expiring this month is refused.
                    if (entdt <= crr)
                    {
                        DGV_Sale.Rows[indx].Cells["ColExDt"].Style.BackColor = Color.Tomato;
                        MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // An expiry up to and including the first of the month three months ahead
                    // counts as short. It is still allowed but flagged yellow: with current month
                    // 5, expiry months 6, 7 and 8 are short.
                    if (Convert.ToDateTime(dt.Day + "/" + dt.Month + "/" + dt.Year, cul) >= entdt)
                    {
                        DGV_Sale.Rows[indx].Cells["ColExDt"].Style.BackColor = Color.Yellow;
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    // Here the value is null, empty or three characters or fewer; an empty cell
                    // passes, while short text such as 6/7 is rejected.
                    if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value == null || DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() == "")
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); return false;
                    }
                }
                // A valid expiry beyond three months falls through to here and passes with no
                // colour change.
                return true;
            }
            else
            {
                // When GlobalClass.AllowExpiry is off, every row passes without a check.
                return true;
            }

        }
        /// <summary>
        /// Saves the column settings, reloads them onto the form, then hides the settings panel.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The save must come first so the reload reads what the user just chose.
            clmSettingSave();
            ColumnsSettingCall();
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Switches the invoice search grid between its detailed view and a view grouped by Mobile,
        /// with Invamt summed.
        /// </summary>
        private void dgvfindinv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // More than three columns means the detailed view is showing, so a double-click groups
            // it.
            if (dgvfindinv.Columns.Count > 3)
            {
                // dtInvMobGroup is built from dtInvMob, so the detailed data stays unchanged for
                // switching back.
                dtInvMobGroup = GlobalClass.DataTableGroupedBy(dtInvMob, "Invamt", "Mobile,Invamt", "Mobile", "Sum");
                dgvfindinv.DataSource = null;
                dgvfindinv.DataSource = dtInvMobGroup;
                dgvfindinv.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count;
            }
            else
            {
                // With three or fewer columns the grouped view is showing, and dgvfindinvStyle is
                // called instead.
                dgvfindinvStyle();
            }
        }
        /// <summary>
        /// Changing the from-date reruns the mobile-number invoice search with the trimmed contact
        /// number.
        /// </summary>
        private void MskFDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }

        /// <summary>
        /// The to-date button reruns the same search as the from-date button.
        /// </summary>
        private void MskTDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }

        /// <summary>
        /// Before a sale row is edited, stores the quantity already saved for it so later code can
        /// compare against QntyBeginEdit.
        /// </summary>
        private void DGV_Sale_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only rows with a positive ColLocRec, taken as an invtran sysrec, are looked up; new
            // rows leave QntyBeginEdit as it was.
            if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da;
                // When decimal quantities are off, qty is passed through dbo.q2l with the row's
                // unitid and 3; otherwise the raw qty is read.
                if (!GlobalClass.PosQntyDecial)
                {
                    da = new SqlDataAdapter("select dbo.q2l(qty,invtran.unitid,3) qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                    da.Fill(dt);
                }
                else
                {
                    da = new SqlDataAdapter("select qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                    da.Fill(dt);
                }
                // If no invtran row matches, QntyBeginEdit keeps its previous value.
                if (dt.Rows.Count > 0)
                {
                    QntyBeginEdit = Convert.ToDecimal(dt.Rows[0]["qty"].ToString());
                }
            }
        }

        /// <summary>
        /// When the batch panel opens, it hides product search, marks focus position 1 and sizes
        /// itself to the number of batch rows; when it closes, focpos returns to 0.
        /// </summary>
        private void panelBat_VisibleChanged(object sender, EventArgs e)
        {
            if (panelBat.Visible)
            {
                panelPrdSrch.Visible = false;
                focpos = 1;
                // From 2 to 14 rows the height is 100 plus 23 per row; for example 5 rows give
                // 215. With 0, 1 or exactly 15 rows neither branch runs, so size and RowIndex stay
                // unchanged.
                if (DGV_Batch.Rows.Count > 1 && DGV_Batch.Rows.Count < 15)
                {
                    RowIndex = 0;
                    // The other values passed are 850, DGV_Sale.Width divided by 15, and 200.
                    GlobalClass.CtrlSizeLocation(panelBat, 850, (100 + (23) * DGV_Batch.Rows.Count), DGV_Sale.Width / 15, 200);
                }
                // Above 15 rows the height is fixed at 400, while 14 rows already give 422.
                if (DGV_Batch.Rows.Count > 15)
                {
                    RowIndex = 0;
                    GlobalClass.CtrlSizeLocation(panelBat, 850, 400, DGV_Sale.Width / 15, 200);
                }
                // Focus goes to the batch text box so typing goes there at once.
                txtBatch.Focus();
            }
            else
            {
                focpos = 0;
            }
        }

        /// <summary>
        /// Clears gbstr when the doctor name is emptied, so no earlier value is left behind.
        /// </summary>
        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {
                gbstr = "";
            }
        }

        /// <summary>
        /// When multi-company is on, colours pink every batch row whose brnid differs from the
        /// current branch.
        /// </summary>
        private void DGV_Batch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This runs for each formatted cell and walks all rows each time, so the colours are
            // recomputed on every repaint.
            if (GlobalClass.ActiveMultiCompany && DGV_Batch.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Batch.Rows.Count; i++)
                {
                    // Batch grids without a brnid column are skipped.
                    if (DGV_Batch.Columns.Contains("brnid"))
                    {
                        // Both sides are compared as trimmed text, so brnid must hold the branch
                        // id in the same digits.
                        if (DGV_Batch.Rows[i].Cells["brnid"].Value.ToString().Trim() != GlobalClass.GlobalBrID.ToString())
                        {
                            DGV_Batch.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any edit of the barcode or product text resets the total label, sets SrchRows and clears
        /// panelClstk.
        /// </summary>
        private void txtBarcdPrd_TextChanged(object sender, EventArgs e)
        {
            lblTotal.Text = "Total";
            // Clearing panelClstk.Text also clears an Invoice Locked marker, so the sale-type menu
            // items work again afterwards.
            SrchRows = true; panelClstk.Text = "";
        }

        /// <summary>
        /// Sets the bill-preview menu label before the context menu opens.
        /// </summary>
        private void DGV_Sale_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click while preview is off gives Off in black; every other click, left
            // clicks included, sets On in orange.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !GlobalClass.POSBillPreview)
            {
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
                billPreviewToolStripMenuItem.ForeColor = Color.Black;
            }
            else
            {
                billPreviewToolStripMenuItem.Text = "Bill Preview On";
                billPreviewToolStripMenuItem.ForeColor = Color.Orange;
            }
        }
        /// <summary>
        /// Arrow-key handling for the item grid is handed to UpDown.
        /// </summary>
        private void itemgrd_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(itemgrd, e);
        }

        /// <summary>
        /// Sets MskFDt from a fixed prefix and GlobalClass.GlobalAcYear, then reruns the invoice
        /// date search.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MskFDt.Text = "04/01/" + GlobalClass.GlobalAcYear;
            FindInvDtData();
        }

        /// <summary>
        /// Sets stypeG to 8 unless the invoice is locked.
        /// </summary>
        private void cmenuSalesReturn_Click(object sender, EventArgs e)
        {
            // Only the exact text Invoice Locked blocks the change.
            if (panelClstk.Text != "Invoice Locked")
            {
                stypeG = 8;
            }
        }

        /// <summary>
        /// Sets stypeG to 1 under the same lock check as the sales-return item.
        /// </summary>
        private void cmenuSales_Click(object sender, EventArgs e)
        {
            if (panelClstk.Text != "Invoice Locked")
            {
                stypeG = 1;
            }
        }


        /// <summary>
        /// Uppercases typed input in the batch and mark columns.
        /// </summary>
        private void DGV_Sale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Both columns must exist in DGV_Sale, since they are indexed by name.
            if (DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColBatchNo"].Index || DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColMark"].Index)
            {
                // The cast gives null if the editing control is not a TextBox, so these columns
                // must use text cells.
                TextBox txt = e.Control as TextBox;
                txt.CharacterCasing = CharacterCasing.Upper;
            }
        }
    }
}
