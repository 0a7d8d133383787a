/*
 * Event handlers for the point-of-sale form cover several jobs: importing card records from a CSV
 * file, printing barcode labels for checked members, moving between party fields with the
 * keyboard, sizing panels, colouring the item grid, and saving, printing or sharing bills. The
 * label and bill paths share form state. QblDs tables "BarcodePrint" and "SaleBill" are filled by
 * queries and later read or cleared. DvPrint is rebuilt by the share handler and printed by
 * SelectedBillPrint. Saving, tax, totals and bill printing are done by DispTotalAmount, addInvTax,
 * SavePos, SbillPrint and RowBillPrint, which these handlers call in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        #region delagate

        /// <summary>
        /// Delegate type for methods that take no arguments and return nothing.
        /// </summary>
        private delegate void MyDelegate();

        #endregion

        /// <summary>
        /// Turns any value into text that can sit inside a single-quoted SQL string literal by
        /// doubling each quote, e.g. O'Neil becomes O''Neil; Convert.ToString gives an empty string
        /// for null. The queries below wrap every branch id, company text and sysno in it before
        /// concatenation.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        

        /// <summary>
        /// Lets the user pick a CSV file and, after confirming the column order, inserts one
        /// cardmast row per CSV line for the current branch inside a single transaction. Cancelling
        /// the file dialog or answering No changes nothing, and an empty file inserts no rows.
        /// </summary>
        void txtFileUpld_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog Myform1 = new OpenFileDialog();
            Myform1.InitialDirectory = "c:\\";
            Myform1.Filter = "Csv files (*.csv)|*.csv|All files (*.*)|*.*";
            // FilterIndex is one-based, so 2 preselects "All files (*.*)" rather than the CSV
            // filter.
            Myform1.FilterIndex = 2;
            Myform1.RestoreDirectory = true;
            if (Myform1.ShowDialog() == DialogResult.OK)
            {                
                try
                {
                    string fp = Path.GetFileName(Myform1.FileName);
                    string Realpath = Path.GetDirectoryName(Myform1.FileName);
                    // The rebuilt path is the chosen file's full path, and the CSV reader below
                    // reads it back from this text box.
                    txtFileUpld.Text = Realpath.ToString() + "\\" + fp.ToString();
                    if (MessageBox.Show(" Do You Want to upload file with following formats\n  CadNo, CadName, CadAdd1, CadMob ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Data.DataTable dtCadImp = new System.Data.DataTable();
                        string[] cols;
                        // These names must match the order in the confirmation prompt, since each
                        // CSV field is loaded into the column with the same position.
                        cols = new string[] { "CadNo", "CadName", "CadAdd1", "CadMob" };
                        dtCadImp = GlobalClass.WriteCsvFileToDataTable(txtFileUpld.Text, cols);
                        if (dtCadImp.Rows.Count > 0)
                        {
                            SqlCommand cmd = new SqlCommand();
                            // The transaction is opened on the shared connection, so every command
                            // run on it must be given the transaction (see below) or SqlClient
                            // refuses to execute it.
                            SqlTransaction tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                            try
                            {
                            for (int i = 0; i < dtCadImp.Rows.Count; i++)
                            {
                                // A fresh command per row keeps parameters from piling up; reusing
                                // one command would add a second @CadNo and so on each pass.
                                cmd = new SqlCommand("Insert into cardmast (Brnid,CadNo,CadName,CadAdd1,CadMob) values(@Brnid,@CadNo,@CadName,@CadAdd1,@CadMob)", GlobalClassSqlSev.Sqlcon);
                                cmd.Transaction = tran;
                                cmd.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.Parameters.AddWithValue("@CadNo", dtCadImp.Rows[i]["CadNo"].ToString());
                                cmd.Parameters.AddWithValue("@CadName", dtCadImp.Rows[i]["CadName"].ToString());
                                cmd.Parameters.AddWithValue("@CadAdd1", dtCadImp.Rows[i]["CadAdd1"].ToString());
                                cmd.Parameters.AddWithValue("@CadMob", dtCadImp.Rows[i]["CadMob"].ToString());
                                cmd.ExecuteNonQuery();
                            }                          
                            // Commit happens only after every row succeeds; if row 30 of 50 fails,
                            // the rollback below removes rows 1 to 29 as well and none are kept.
                            tran.Commit();
                            }
                            catch (Exception ExImp)
                            {
                                tran.Rollback();
                                MessageBox.Show("Error: Could not import cards. Original error: " + ExImp.Message);
                            }
                        }
                    }

                }
                catch (Exception Ex)
                {
                    // Catches failures reading or parsing the file; insert errors are reported by
                    // the inner handler and do not reach here.
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + Ex.Message);
                }
            }
        }

        private void dgvMemb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a header click on the checkbox column "ColChk" is passed to AllCheck; clicks on
            // other headers do nothing here.
            if (e.ColumnIndex == dgvMemb.Columns["ColChk"].Index)
            {
                GlobalClass.AllCheck(dgvMemb, "ColChk");
            }
        }
        
        /// <summary>
        /// Prints labels for the checked members. It loads their card numbers and mobiles into the
        /// "BarcodePrint" table and reads label size and printer from barmast. It then draws every
        /// layout element of the default barcode id for each copy, placing up to barnorows labels
        /// side by side before each print call. Nothing happens when no row is checked.
        /// </summary>
        private void btnBarcodePrint_Click(object sender, EventArgs e)
        {
            // The returned string is placed inside the IN (...) list exactly as given; an empty
            // string means nothing is checked and the whole method is skipped.
            string values = GlobalClass.GridCheckedValue(dgvMemb, "ColChk", "CadId");
            if (values != "")
            {
                DataTable BarDatatble = new DataTable();
                // The constant columns give each card row the shape the label layout expects: the
                // mobile number is the barcode, the card number fills prdname, and qty '1' means
                // one label per card.
                string qString = "select '0' slno,cardmast.CadMob Barcode,'0' saldis,'' mfgname,'0' mrp,CardMast.CadNo prdname,'0' sysprd, '0' mfgid, '0' retrate,'' batchno, '' sys, '0' as discount, '' size, '" + SqlLiteral(GlobalClass.CompanyName) + "' Company, '' prdpack,'1' as qty,'' batchid,'' unqbarcd,'0' prate,'0' sysno,'0' sysrec,'' mark,'' as NB,'' stype,'0' as bfn_sysid from cardmast where cardmast.brnid = '" + SqlLiteral(GlobalClass.GlobalBrID) + "' and cardmast.cadid in (" + values + ")  order by cardmast.cadid";
                // FindDataServerF fills QblDs "BarcodePrint", and the print loop below reads that
                // table rather than the returned BarDatatble.
                BarDatatble = GlobalClass.FindDataServerF(qString, GlobalClass.fldsD, QblDs.Tables["BarcodePrint"], 1);               

                DataTable dt = new DataTable();

                SqlDataAdapter da = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                // Only the first barmast row for the branch is used. With no row, all sizes stay 0
                // and the printer name stays empty, yet the port is still opened below.
                da.Fill(dt);
                int gap = 0; int barnorows = 0; int barline = 0; int lblwidth = 0; int lblhight = 0; int bargap = 0; string defbarprn = "";
                if (dt.Rows.Count > 0)
                {
                    // A saved DefBarcodePrinter setting takes precedence over the driver name
                    // stored in barmast.
                    if (GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "") == "")
                    {
                        defbarprn = dt.Rows[0]["DriverNm"].ToString().Trim();
                    }
                    else
                    {
                        defbarprn = GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "");
                    }

                    // barwidth is kept as gap, the horizontal step used to shift the second and
                    // third label in a row.
                    gap = Convert.ToInt32(dt.Rows[0]["barwidth"].ToString()); barnorows = Convert.ToInt32(dt.Rows[0]["Nobars"].ToString());
                    barline = Convert.ToInt32(dt.Rows[0]["barline"].ToString()); lblwidth = Convert.ToInt32(dt.Rows[0]["lblwidth"].ToString());
                    lblhight = Convert.ToInt32(dt.Rows[0]["barhight"].ToString()); bargap = Convert.ToInt32(dt.Rows[0]["bargap"].ToString());
                }
                TSCLIB_DLL.openport(defbarprn);
                // Label width, height and gap come from barmast; the other arguments are fixed.
                TSCLIB_DLL.setup(lblwidth.ToString(), lblhight.ToString(), "3", "8", "0", bargap.ToString(), "0");
                DataView dvBarSelect = new DataView(GlobalDataTable.BarTranDt);
                // Each row of the filtered layout table is one element (text or barcode) drawn on
                // every label for the default barcode id.
                dvBarSelect.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";
                DataTable dtchange = dvBarSelect.ToTable();
                // Counts labels placed on the current printed row, so it runs from 1 up to
                // barnorows and is then reset.
                int nobarline = 0;
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    double qty = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    // One pass per copy; qty is '1' from the query, so each card gives one label,
                    // and a fractional qty is rounded by Convert.ToInt32.
                    for (int j = 0; j < Convert.ToInt32(qty); j++)
                    {
                        nobarline = nobarline + 1;
                        for (int k = 0; k < dtchange.Rows.Count; k++)
                        {
                            int slno = Convert.ToInt32(dtchange.Rows[k]["slno"].ToString());
                            int lntype = Convert.ToInt32(dtchange.Rows[k]["lntype"].ToString());
                            string barlna = dtchange.Rows[k]["barlna"].ToString();
                            string barlnb = "0"; string barlnc = "0";
                            // Layout element 4 gets fixed offsets added to its barlnb and barlnc
                            // values, e.g. 100 and 50 become 125 and 63; all other elements use
                            // the stored values.
                            if (slno == 4)
                            {
                                barlnb = Convert.ToString((Convert.ToInt32(dtchange.Rows[k]["barlnb"].ToString()) + 25)); barlnc = Convert.ToString((Convert.ToInt32(dtchange.Rows[k]["barlnc"].ToString()) + 13));
                            }
                            else
                            {
                                barlnb = dtchange.Rows[k]["barlnb"].ToString(); barlnc = dtchange.Rows[k]["barlnc"].ToString();
                            }
                            string barlnd = dtchange.Rows[k]["barlnd"].ToString();
                            string barlne = dtchange.Rows[k]["barlne"].ToString();
                            string barlnf = dtchange.Rows[k]["barlnf"].ToString();
                            string barlng = dtchange.Rows[k]["barlng"].ToString();
                            string barlnh = dtchange.Rows[k]["barlnh"].ToString();
                            string barlni = dtchange.Rows[k]["barlni"].ToString();
                            char[] startChars = new[] { '<', '>' };
                            string[] resultString;
                            try
                            {
                                startChars = new[] { '<', '>' };
                                resultString = barlnh.Split(startChars);
                                barlnh = resultString[1];
                                startChars = new[] { ';' };
                                string[] resultString2 = resultString[1].Split(startChars);
                                string finalres = "";
                                foreach (var item in resultString2)
                                {
                                    if (finalres != "")
                                        finalres = finalres + ", " + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(item)].ToString();
                                    else
                                        finalres = QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(item)].ToString();
                                }
                                // When every listed field is empty, the text becomes the prefix
                                // plus the value of the column named by the whole middle part.
                                if (finalres == "")
                                {
                                    barlnh = resultString[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlnh)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        // A numeric result that is positive keeps prefix, value
                                        // and suffix, unless the field list contains "MRP" or
                                        // "RATE", in which case the text is blanked; zero or
                                        // negative blanks it. For example, "MRP <mrp>" with mrp
                                        // '0' prints nothing. Contains is case-sensitive and looks
                                        // at the field names, not at the prefix.
                                        double dblrate = Convert.ToDouble(finalres);
                                        if (dblrate > 0)
                                        {
                                            if (barlnh.Contains("MRP") || barlnh.Contains("RATE"))
                                            {
                                                barlnh = "";
                                            }
                                            else
                                            {
                                                barlnh = resultString[0] + finalres + resultString[2];
                                            }
                                        }
                                        else
                                        {                                                
                                            barlnh = "";
                                        }
                                    }
                                    catch
                                    {

                                        // A non-numeric result, such as the card number, is kept
                                        // with prefix and suffix unless the field list contains
                                        // "MRP", "RATE" or "-----".
                                        if (barlnh.Contains("MRP") || barlnh.Contains("RATE") || barlnh.Contains("-----"))
                                        {
                                            barlnh = "";
                                        }
                                        else
                                        {
                                            barlnh = resultString[0] + finalres + resultString[2];
                                        }
                                    }

                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                // barlni holds a single field in angle brackets. A positive number
                                // or any non-numeric value prints as prefix plus value, and a zero
                                // or negative number blanks it; unlike barlnh, the suffix after
                                // the closing bracket is dropped.
                                startChars = new[] { '<', '>' };
                                resultString = barlni.Split(startChars);
                                barlni = resultString[1];
                                try
                                {
                                    double dblrate = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString());
                                    if (dblrate > 0)
                                    {
                                        barlni = resultString[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString();
                                    }
                                    else
                                    {
                                        barlni = "";
                                    }
                                }
                                catch
                                {
                                    barlni = resultString[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString();
                                }
                            }
                            catch
                            {
                            }
                           
                            // Labels sit side by side on one row. The second one is shifted right
                            // by gap*10 and the third by twice that, e.g. gap 40 shifts them by
                            // 400 and 800. Only positions 2 and 3 are shifted.
                            if (nobarline == 2)
                            {
                                barlna = Convert.ToString(Convert.ToInt32(barlna) + (gap * 10));
                            }
                            if (nobarline == 3)
                            {
                                barlna = Convert.ToString(Convert.ToInt32(barlna) + (gap * 10) + (gap * 10));
                            }
                           
                            // Layout type 1 draws text with a Windows font and needs numeric
                            // coordinates; any other type draws a barcode whose content is the
                            // row's barcode column, the mobile number.
                            if (lntype == 1)
                            {
                                // Text elements are blanked again here, so price labels or dashed
                                // lines never print for these cards even when they reach this step
                                // unchanged.
                                if (barlnh.Contains("MRP") || barlnh.Contains("RATE") || barlnh.Contains("-----"))
                                {
                                    barlnh = "";
                                }
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(barlna), Convert.ToInt32(barlnb), Convert.ToInt32(barlnc), Convert.ToInt32(barlnd), Convert.ToInt32(barlne), Convert.ToInt32(barlnf), barlng, barlnh);
                            }
                            else
                            {                                
                                TSCLIB_DLL.barcode(barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                            }                               
                        }
                        // A full row of barnorows labels is printed as one label and the buffer
                        // cleared before the next row starts.
                        if (nobarline == barnorows)
                        {
                            nobarline = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }                            
                    }
                }
                // Prints a partly filled last row, e.g. 5 labels with 3 per row print once in the
                // loop and then once here with the remaining 2.
                if (nobarline != 0)
                {                     
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                TSCLIB_DLL.clearbuffer();
                TSCLIB_DLL.closeport();
                // Emptying the table stops the next print run from repeating these cards, since
                // the query fills into the same table.
                QblDs.Tables["BarcodePrint"].Rows.Clear();
            }
        }

        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each party field hands the key to navi with the next field, in the order name,
            // address 1, address 2, town, phone, TIN.
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // TIN is the last field and passes itself as the target.
            GlobalClass.navi(e, txtTin);
        }

        #region PanelWidth

        /// <summary>
        /// Each numeric control sets a panel width directly; Convert.ToInt32 on a decimal rounds
        /// half to even, so 250.5 gives 250.
        /// </summary>
        private void nmWidth_ValueChanged(object sender, EventArgs e)
        {
            panelR.Width = Convert.ToInt32(nmWidth.Value);
        }

        private void nmMWidth_ValueChanged(object sender, EventArgs e)
        {
            panelM.Width = Convert.ToInt32(nmMWidth.Value);
        }

        private void nmLWidth_ValueChanged(object sender, EventArgs e)
        {
            panelPrdSrch.Width = Convert.ToInt32(nmLWidth.Value);
        }

        #endregion
        
        private void itemgrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {
            // Lets the user pick an item grid background colour, saves its red, green and blue
            // parts as settings, then reads them back to build the colour.
            ColorDialog ColorDlg = new ColorDialog();
            DialogResult colorResult = ColorDlg.ShowDialog();
            if (colorResult == DialogResult.OK)
            {
                GlobalClass.SaveSetting("section", "PosColorR", ColorDlg.Color.R.ToString());
                GlobalClass.SaveSetting("section", "PosColorG", ColorDlg.Color.G.ToString());
                GlobalClass.SaveSetting("section", "PosColorB", ColorDlg.Color.B.ToString());
                // The defaults 175, 238, 238 apply only if a setting is missing; after the saves
                // above, both reads return the colour just chosen.
                string red  = GlobalClass.GetSetting("section", "PosColorR", "175");
                string green = GlobalClass.GetSetting("section", "PosColorG", "238");
                string Blue = GlobalClass.GetSetting("section", "PosColorB", "238");

                Color PosbackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorR", red)),Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorG", green)),Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorB", Blue)));
                // Only the item grid's default cell colour changes here; other screens that use
                // these settings read them on their own.
                itemgrd.DefaultCellStyle.BackColor = PosbackColor;
            }
        } 


        /// <summary>
        /// Builds and shows a modal prompt with one text box and returns OK or Cancel from the
        /// button pressed, Enter or Escape. The ref value seeds the box and is overwritten with its
        /// text whatever the result, so callers must check the result. Width is at least 300, or
        /// the label's right edge plus 10, e.g. a label ending at 420 gives 430.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Setting DialogResult on the buttons makes either click close the modal form and
            // return that result from ShowDialog.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 41, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is read before Dispose so it is still available from the control.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        private void returnBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "";
            // Only an OK with non-empty text is passed to PrevYearReturnBarcode; Cancel or a blank
            // entry does nothing.
            if (InputBox("Add Barcode From Previous Year.", "Enter Barcode", ref s) == DialogResult.OK)
            {
                if (s != "")
                {
                    PrevYearReturnBarcode(s.ToString());                   
                }
            }
        }

        private void txtPosCustName_Enter(object sender, EventArgs e)
        {
            // Entering the customer name hides the product search panel so it does not cover the
            // form.
            panelPrdSrch.Visible = false;
        }
        
        private void panelMBT_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the panel saves only when the sale grid has rows, after a Yes to the
            // prompt; No returns focus to the received amount.
            if (DGV_Sale.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    panelPrdSrch.Visible = false;
                    // Totals and invoice tax are computed before SavePos so the saved bill carries
                    // current figures; the serial number is stored after the save.
                    DispTotalAmount();
                    addInvTax();
                    SavePos();
                    AutoSavePosSlno();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }

        /// <summary>
        /// Marks UPI as the payment type: its button turns red, the other payment buttons turn
        /// black, and PmtTyp becomes "UPI".
        /// </summary>
        private void btnUpi_Click(object sender, EventArgs e)
        {
            BtnCash.ForeColor = System.Drawing.Color.Black;
            BtnCard.ForeColor = System.Drawing.Color.Black;
            BtnCrdt.ForeColor = System.Drawing.Color.Black;
            btnUpi.ForeColor = System.Drawing.Color.Red;
            PmtTyp = "";
            PmtTyp = "UPI";
        }

        /// <summary>
        /// On any row state change, every row's Type cell is recoloured: Cash salmon, Card light
        /// green, UPI yellow. A row with no Type value gets a white row style, and any other value
        /// keeps its current colour.
        /// </summary>
        private void DGV_Find_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            for (int i = 0; i < DGV_Find.Rows.Count; i++)
            {
                if (DGV_Find.Rows[i].Cells["Type"].Value != null)
                {
                    if (DGV_Find.Rows[i].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Find.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else if (DGV_Find.Rows[i].Cells["Type"].Value.ToString() == "Card")
                    {
                        DGV_Find.Rows[i].Cells["Type"].Style.BackColor = Color.LightGreen;
                    }
                    else if (DGV_Find.Rows[i].Cells["Type"].Value.ToString() == "UPI")
                    {
                        DGV_Find.Rows[i].Cells["Type"].Style.BackColor = Color.Yellow;
                    }
                }
                else
                {
                    DGV_Find.Rows[i].DefaultCellStyle.BackColor = Color.White; ;
                }
            }
        }
        
        private void PanelHideShortExp_VisibleChanged(object sender, EventArgs e)
        {
            // Docking to the bottom happens each time the panel is shown; setting Visible to true
            // again leaves it visible without changing state.
            if (PanelHideShortExp.Visible)
            {
                PanelHideShortExp.Dock = DockStyle.Bottom;
                PanelHideShortExp.Visible = true;                
            }           
        }

        /// <summary>
        /// Loads the lines of the double-clicked invoice into dtInvTran and restyles the detail
        /// grid. The two queries differ only in qty and free. With PosQntyDecial set they come
        /// straight from invtran; otherwise they are passed through dbo.q2l with the line's unit
        /// and 3.
        /// </summary>
        private void DgvHideShortExp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string qry = ""; 
            string sysno = "0";
            sysno = DgvHideShortExp.CurrentRow.Cells["sysno"].Value.ToString();
            if (GlobalClass.PosQntyDecial)
            {
                qry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invmaster.sysno='" + SqlLiteral(sysno) + "' and batchinfo.brnid='" + SqlLiteral(GlobalClass.GlobalBrID) + "' order by invtran.sysno, invtran.slno";
            }
            else
            {
                qry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invmaster.sysno='" + SqlLiteral(sysno) + "' and batchinfo.brnid='" + SqlLiteral(GlobalClass.GlobalBrID) + "' order by invtran.sysno, invtran.slno";
            }
            // dtInvTran is replaced, not appended to, so the grid shows only the selected invoice.
            dtInvTran = new DataTable();
                dtInvTran = GlobalClass.QueryToDt(qry);
            dgvMobInvDtlsStyle();            
            
        }

        private void btnWApp_Click(object sender, EventArgs e)
        {            
            // Works only when the contact number is exactly 10 characters after trimming; other
            // lengths do nothing, and "91" is prefixed to form the phone parameter.
            if (txt_ContactNo.Text.Trim().Length == 10)
            {                
                String number = "91" + txt_ContactNo.Text.Trim();
                String msg = "";

                // With a saved invoice id, the "SaleBill" table is cleared and refilled for that
                // bill. With an empty or "0" id, DvPrint keeps whatever it held before.
                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                {
                   
                    
                    string qString = "";                    
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    if (chkMergeInv.Checked)
                    {
                        // Merged mode loads every invoice across AllBrnchIds that has the same
                        // vehno as the current invoice; AllBrnchIds is inserted into the IN list
                        // as it is.
                        qString = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,"
                            + "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,"
                            + "nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                            + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,"
                            + "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, "
                            + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno,"
                            + " invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,"
                            + "disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + SqlLiteral(GlobalClass.CompanyName) + "' as company "
                            + ",'" + SqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate"
                            + " ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                            + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax"
                            + ",stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys"
                            + ",invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,"
                            + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt "
                            + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                            + "stktype where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno='" + SqlLiteral(sysnoGlobal) + "') and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                            + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and "
                            + "company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                    else if (!chkMergeInv.Checked)
                    {
                        // Single mode loads just the current invoice for branch BrnidG; the column
                        // list is the same as in merged mode.
                        qString = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,"
                            + "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,"
                            + "nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                            + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,"
                            + "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, "
                            + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno,"
                            + " invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,"
                            + "disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + SqlLiteral(GlobalClass.CompanyName) + "' as company "
                            + ",'" + SqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate"
                            + " ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                            + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax"
                            + ",stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys"
                            + ",invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,"
                            + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt "
                            + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                            + "stktype where invmaster.brnid ='" + SqlLiteral(BrnidG) + "' and invmaster.sysno ='" + SqlLiteral(sysnoGlobal) + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                            + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and "
                            + "company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                    }                                        

                    DataTable dtBillPrint = new DataTable();
                    dtBillPrint = GlobalClass.FindDataServerF(qString, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                    DvPrint = new DataView(dtBillPrint);
                }

                // The bill view is rendered through the POS bill report to Bill.pdf, then the
                // browser is opened on the share URL, which carries only the phone number and an
                // empty message. The form is cleared afterwards.
                GlobalClass.CrptFileToPdf(DvPrint, GlobalClass.PosBillFormatName + ".rpt", GlobalClass.ActualPathForCsvFile(@"Bill.pdf"));
                string url = "https://web.whatsapp.com/send/?phone=" + number + "&text=" + msg;
                System.Diagnostics.Process.Start(url);
                Clear();
            }
        }

        private void DGV_Sale_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {            
            // The current sale row's remarks, when present, are shown in panelClstk; a null remark
            // leaves the previous text.
            if (DGV_Sale.CurrentRow.Cells["ColRemarks"].Value != null)
            {
                panelClstk.Text = DGV_Sale.CurrentRow.Cells["ColRemarks"].Value.ToString();
            }
        }

        private void DGV_Sale_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtCadAmt_ValueChanged(object sender, EventArgs e)
        {
        }

        private void printInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectedBillPrint();
        }

        private void SelectedBillPrint()
        {
            // SbillPrint runs first, and RowBillPrint then prints whatever DvPrint holds with the
            // POS bill report; flEx is set to 1 in between.
            SbillPrint("");
           
            flEx = 1;
            RowBillPrint(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
        }

        private void DGV_Find_CellClick(object sender, DataGridViewCellEventArgs e)
        {            
            // Totals are recalculated on every click in the find grid, before the print check.
            DispTotalAmount();

            // Printing starts only for a click on the colPrint cell of a data row; RowIndex -1 is
            // the header row and is skipped.
            if (e.RowIndex >= 0 && DGV_Find.CurrentCell == DGV_Find.Rows[e.RowIndex].Cells["colPrint"])
            {
                SelectedBillPrint();
                
            }
        }
    }
}
