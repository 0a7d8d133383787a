/*
 * Handles the restaurant form's bill lookup, column settings, expiry check and a few small UI
 * toggles. Entering a row of the DGV_Find grid copies that bill's header values into fields and
 * text boxes, reloads its lines through disp_Sales and sets the payment type from the row. The
 * column settings live in the config table as rows with vctype 1 for each branch.
 * panelClmSet_DoubleClick rewrites these rows to a default set, and ColumnsSettingCall reads them
 * back to set the DGV_Sale columns and fill the chklPrdLis checklist. CheckExpiry tests one sale
 * line's MM/YY expiry text against the first day of the current month.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Runs when a cell of the bill search grid gets focus. The Rows.Count guard covers only
        /// the header copy. The sale reload always uses the row at e.RowIndex, and CheckCashCredit
        /// always reads DGV_Find.CurrentRow.
        /// </summary>
        private void DGV_Find_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (DGV_Find.Rows.Count > 0)
            {
                // The bill number and system number go into form fields, so later actions work on
                // the bill chosen here.
                InvnoGlobal = DGV_Find.CurrentRow.Cells["BillNo"].Value.ToString();
                sysnoGlobal = DGV_Find.CurrentRow.Cells["sysno"].Value.ToString();
                txtPosCustName.Text = DGV_Find.CurrentRow.Cells["TableNo"].Value.ToString();
                txtDoctorName.Text = DGV_Find.CurrentRow.Cells["SalesMan"].Value.ToString();
                txt_ContactNo.Text = DGV_Find.CurrentRow.Cells["Mobile"].Value.ToString();
                txtDiscP.Text = DGV_Find.CurrentRow.Cells["discper"].Value.ToString();
                txtDiscAmt.Text = DGV_Find.CurrentRow.Cells["transamt"].Value.ToString();
            }
            // The blank new-row line is turned off before disp_Sales refills DGV_Sale, so the
            // reloaded grid holds only the bill's own lines.
            DGV_Sale.AllowUserToAddRows = false;
            sysnoGlobal = DGV_Find.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
            // The branch id is parsed from the cell's text, so a blank or non-numeric brnid makes
            // Convert.ToInt32 throw here.
            BrnidG = Convert.ToInt32(DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString());
            disp_Sales(BrnidG, sysnoGlobal);

            CheckCashCredit();

        }
        /// <summary>
        /// Sets PmtTyp from the current bill row's Type cell and marks the matching button red
        /// while the other two turn black. If Type is null or holds any text other than Credit,
        /// Cash or Card, no branch runs and the previous PmtTyp and button colours stay as they
        /// were.
        /// </summary>
        private void CheckCashCredit()
        {
            if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Credit")
            {
                PmtTyp = "crdt";

                BtnCrdt.ForeColor = Color.Red;
                BtnCash.ForeColor = Color.Black;
                BtnCard.ForeColor = Color.Black;
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Cash")
            {
                PmtTyp = "ca";

                BtnCash.ForeColor = Color.Red;
                BtnCrdt.ForeColor = Color.Black;
                BtnCard.ForeColor = Color.Black;
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Card")
            {
                PmtTyp = "cd";

                BtnCard.ForeColor = Color.Red;
                BtnCash.ForeColor = Color.Black;
                BtnCrdt.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Runs on each keystroke and builds a fresh DataView over the PosBillFind table, then
        /// binds it to DGV_Find.
        /// </summary>
        private void txtSaleFind_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(QblDs.Tables["PosBillFind"]);
            // When the bills' table has no rows, no filter is set. The unfiltered view is bound instead.
            if (dv.Count > 0)
            {
                // Single quotes are doubled so that the text can sit inside the filter's quoted
                // literals. For example, typing O'Ne becomes O''Ne, which RowFilter reads back as
                // O'Ne.
                string find = txtSaleFind.Text.Trim().Replace("'", "''");
                // Mobile, Billno, TableNo and Salesman must start with the typed text. The amount
                // column is turned into a string and matched anywhere, so typing 12 also finds an
                // amount of 112.50.
                dv.RowFilter = "Mobile like '" + find + "%' or Billno like '" + find + "%' or TableNo like '" + find + "%' or Salesman like '" + find + "%'" + "  or Convert([amount],System.String) like '%" + find + "%'";
            }

            DGV_Find.DataSource = dv;

        }

        /// <summary>
        /// mobileG is updated only when focus leaves the box. Code that reads mobileG while the box
        /// still has focus sees the older value.
        /// </summary>
        private void txt_ContactNo_Leave(object sender, EventArgs e)
        {
            mobileG = txt_ContactNo.Text.Trim();
        }

        /// <summary>
        /// A right click swaps the panel's second gradient colour between LightPink and
        /// RGB(0,192,192). Any other colour counts as not pink, so the first right click then sets
        /// it to pink.
        /// </summary>
        private void panelMBT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (panelMBT.Style.BackColor2.Color == Color.LightPink)
                {
                    panelMBT.Style.BackColor2.Color = Color.FromArgb(0, 192, 192);
                }
                else
                {
                    panelMBT.Style.BackColor2.Color = Color.LightPink;
                }
            }

        }

        /// <summary>
        /// Flips the shared GlobalClass.POSBillPreview flag. The menu text is updated to show the
        /// new state, so the flag and the label change together.
        /// </summary>
        private void billPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalClass.POSBillPreview == false)
            {
                GlobalClass.POSBillPreview = true;
                billPreviewToolStripMenuItem.Text = "Bill Preview On";

            }
            else
            {
                GlobalClass.POSBillPreview = false;
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            }
        }

        /// <summary>
        /// Any change to the merge checkbox reloads the bill data through FindInvDtData.
        /// </summary>
        private void chkMergeInv_CheckValueChanged(object sender, EventArgs e)
        {
            FindInvDtData();
        }

        private void txtPosCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves to the next field in order. The salesman box is skipped
            // when it is hidden, so focus goes straight to the contact number.
            if (e.KeyChar == 13)
                if (txtDoctorName.Visible)
                    txtDoctorName.Focus();
                else
                    txt_ContactNo.Focus();
        }

        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txt_ContactNo);
        }

        /// <summary>
        /// Entering the barcode box clears gbstr and sets BarSearch to 0. The 0 value also turns on
        /// the stock colouring in itemgrd_RowPostPaint.
        /// </summary>
        private void txtBarcdPrd_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            BarSearch = 0;
        }

        /// <summary>
        /// Runs after every row paint, yet it scans the whole item grid each time. Rows with a
        /// closing stock (clstk) of zero or below get a pink background.
        /// </summary>
        private void itemgrd_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {

                int count = 0;
                // The colouring is skipped while BarSearch is not 0.
                if (itemgrd.Rows.Count > 0 && BarSearch == 0)
                {
                    foreach (DataGridViewRow row in itemgrd.Rows)
                    {
                        // A null, DBNull or blank stock cell leaves the row as it is and goes on
                        // to the next one.
                        if (Convert.IsDBNull(row.Cells["clstk"].Value) || Convert.ToString(row.Cells["clstk"].Value).Trim() == "") continue;
                        if (Convert.ToInt32(row.Cells["clstk"].Value) <= 0)
                        {
                            count++;
                            row.DefaultCellStyle.BackColor = Color.Pink;
                        }
                        // The scan stops once 50 rows have been coloured, which limits the work
                        // done in each paint. Rows below that point keep their current colour.
                        if (count == 50) { count = 0; break; }

                    }
                }
            }
            catch { }

        }

        private void itemgrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void cmStype_Opening(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Shows or hides the column settings panel together with its checklist. BringToFront keeps
        /// the shown panel above the controls that overlap it.
        /// </summary>
        private void columnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
            {
                PanelChkLDgv.Visible = false;
                chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }
        }
        /// <summary>
        /// Hides only the panel. The checklist's own Visible flag is left as it is, so the menu
        /// toggle sets both flags again the next time.
        /// </summary>
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Replaces every vctype 1 config row for the current branch with 26 defaults in a single
        /// batch: 16 Col* grid columns and 10 Pos* entries. Each row sets a display name, active
        /// flag, size, order (clmord 1 to 26) and lock value. The delete comes first, so running it
        /// twice does not create duplicates. DGV_Sale does not change until ColumnsSettingCall
        /// reads the table again.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            string QUERY5 = "delete from config where vctype=1 and brnid = @brnid;" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColSlNo','Sl.No',1,@brnid,'20',1,1);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColPrd','PRODUCT',1,@brnid,'100.0609',2,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColPacking','Pack',1,@brnid,'40',3,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColPrdCode','PrdCode',0,@brnid,'40',4,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColBarcd','BARCODE',0,@brnid,'40',5,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColBatchNo','BATCHNO',1,@brnid,'40',6,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColType','Type',1,@brnid,'40',7,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColMark','MARK',0,@brnid,'40',8,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColMRP','MRP',1,@brnid,'28.16603',9,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColRate','RATE',0,@brnid,'28.16603',10,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColFree','FREE',0,@brnid,'20',11,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColDisc','DISC%',1,@brnid,'28.16603',12,0);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColDiscAmt','Disc.Amt',0,@brnid,'28.16603',13,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColTax','Tax Type',1,@brnid,'60',14,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                    "VALUES (1,'ColTaxamt','TaxAmt',1,@brnid,40,15,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'ColExDt','ExDt',0,@brnid,'40',16,0);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosSman','Sales Man',0,@brnid,'0',17,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosMark','Mark',0,@brnid,'0',18,2);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosC2cd','Cash 2 Card',0,@brnid,'0',19,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosCredit','Credite',1,@brnid,'0',20,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosPament','Pament',1,@brnid,'0',21,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosContact','Contact No',1,@brnid,'0',22,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosScheme','Scheme',1,@brnid,'0',23,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosItemDisc','F2 Item Disc%',1,@brnid,'0',24,1);" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosChangeRate','Change Rate',1,@brnid,'0',25,1);" +
                     "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                    "VALUES (1,'PosF6Disc','F6 Discount',1,@brnid,'0',26,1);";
            // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already. The command does
            // not open it.
            SqlCommand myCom1 = new SqlCommand(QUERY5, GlobalClassSqlSev.Sqlcon);
            myCom1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            myCom1.ExecuteNonQuery();
        }
        /// <summary>
        /// Rebuilds configDtGlobal and the checklist from the branch's vctype 1 rows in clmord
        /// order. A row with clmlck 0 controls the DGV_Sale column named by ColName, so that name
        /// must exist in the grid or the indexer returns null. A row with clmlck 1 only adds a
        /// checklist item, checked when active is 1. A row with any other lock value, such as
        /// PosMark's 2, matches no branch and is skipped.
        /// </summary>
        void ColumnsSettingCall()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter MyDA1 = new SqlDataAdapter();
            MyDA1 = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='1' order by clmord", GlobalClassSqlSev.Sqlcon);
            MyDA1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            MyDA1.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // For an active, unlocked column, the first block shows it and applies its fill
                // weight from clmSize and its header from DisName.
                if ((configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0"))
                {
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                else if ((configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0"))
                {
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "1")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "1")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // The second block runs as well, so each unlocked row also gets a checklist item,
                // checked when active is 1. Active unlocked columns get their weight and header
                // set a second time.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
            }

        }

        /// <summary>
        /// Records the screen cursor position when the drag starts. MouseMove then measures each
        /// step from this point.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by the change in cursor position since the last move. A cursor
                // going from (100,50) to (110,45) shifts the panel 10 right and 5 up. Storing the
                // new position keeps each step relative to the last one.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelClmSet_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns false when a sale line's expiry text is invalid or already past, and shows a
        /// message. A line that expires within three months gets a warning but still returns true.
        /// A null or empty expiry cell returns true.
        /// </summary>
        Boolean CheckExpiry(int indx)
        {
            string ExDt = "";
            if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value != null && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() != "")
            {
                ExDt = DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] exDt = null;
                // The expiry is read as month/year. Text without a slash gives a single part and
                // is rejected.
                exDt = ExDt.Split('/');
                if (exDt.Length < 2)
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                string cm = DateTime.Now.Month.ToString();
                string cd = "01";
                string cy = DateTime.Now.Year.ToString();
                string cultureName = "en-GB";
                CultureInfo culture = new CultureInfo(cultureName);
                DateTime dtToDt = DateTime.Now;
                if (cm.Length == 1)
                {
                    cm = "0" + cm;
                }
                // The reference date is the first day of the current month, built in en-GB
                // day/month/year form so the parse is not affected by the machine's culture.
                string currdtStr = cd + "/" + cm + "/" + cy;
                DateTime CDtchkdt = Convert.ToDateTime(cd + "/" + cm + "/" + cy, culture);
                // The two-digit year is prefixed with the current century's first two digits, so
                // MM/YY becomes 01/MM/ followed by the century digits and YY. A bad month such as
                // 13 makes the parse below fail.
                string toDtStr = cd + "/" + exDt[0] + "/" + cy.Substring(0, 2) + exDt[1];
                try
                {
                    dtToDt = Convert.ToDateTime(toDtStr, culture);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                DateTime ChekdateAgnstcurd = Convert.ToDateTime(CDtchkdt.Day + "/" + CDtchkdt.Month + "/" + CDtchkdt.Year, culture).AddMonths(3);
                // An expiry month equal to or before the current month counts as expired, because
                // both dates fall on day 1.
                if (dtToDt <= CDtchkdt)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (Convert.ToDateTime(ChekdateAgnstcurd.Day + "/" + ChekdateAgnstcurd.Month + "/" + ChekdateAgnstcurd.Year, culture) >= dtToDt)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            else
            {
                if (Convert.ToString(DGV_Sale.Rows[indx].Cells["ColExDt"].Value) == "")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

    }
}
