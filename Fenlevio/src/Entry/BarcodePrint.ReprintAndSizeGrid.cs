/*
 * Builds barcode-label data and sends it to a label printer through TSCLIB_DLL, and handles
 * several grid and lookup events of the BarcodePrint form. The reprint path expands the adjustment
 * grid into one dtPrint row per label. The save path stores the bill, reloads the bill's items
 * into the shared QblDs "BarcodePrint" table, and draws each label from the layout rows for the
 * default barcode id. The size panel copies its rows back into the purchase grid. The methods
 * share form-level state such as QblDs, dtPrint, flg, sysnoGlobal and gbstr, which is set
 * elsewhere in the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Media;
namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Fills dtPrint with one row per label to reprint, taking its columns from the
        /// BarcodePrint table in QblDs and its values from DGV_InvDetailsAdj. A row whose reprint
        /// quantity is null or not above zero adds nothing, and all copies made from one grid row
        /// carry the same values, so a quantity of 3 yields three identical label rows.
        /// </summary>
        private void AddRePrintAdjustment()
        {
            // Create Table
            dtPrint = QblDs.Tables["BarcodePrint"].Clone();
            dtPrint.Rows.Clear();

            for (int i = 0; i < DGV_InvDetailsAdj.Rows.Count; i++)
            {
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value != null)
                {
                    // Convert.ToDecimal throws on text that is not a number. A value such as 0.5
                    // passes this check but still adds no rows, because only the whole part is
                    // used below.
                    if (Convert.ToDecimal(DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value) > 0)
                    {

                        // The whole-number part of the text sets the copy count: "3.50" splits
                        // into "3" and "50", so q is 3, and the fraction is dropped, not rounded.
                        // Split always returns at least one element, so count[0] exists.
                        string[] count = DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value.ToString().Split('.');
                        int q = 0;
                        if (count.Length > 0)
                        {
                            q = Convert.ToInt32(count[0].ToString());
                        }
                        for (int j = 0; j < q; j++)
                        {
                            // Each copy is a fresh row, and a null grid cell leaves the matching
                            // column unset.
                            DataRow dr1 = dtPrint.NewRow();

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColSlNoAdj"].Value != null)
                            {
                                dr1["slno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSlNoAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColBarcdAdj"].Value != null)
                            {
                                dr1["barcode"] = DGV_InvDetailsAdj.Rows[i].Cells["ColBarcdAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColMRPAdj"].Value != null)
                            {
                                dr1["mrp"] = DGV_InvDetailsAdj.Rows[i].Cells["ColMRPAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColPrdAdj"].Value != null)
                            {
                                dr1["prdname"] = DGV_InvDetailsAdj.Rows[i].Cells["ColPrdAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColSysPrdAdj"].Value != null)
                            {
                                dr1["sysprd"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSysPrdAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value != null)
                            {
                                dr1["retrate"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColTypeAdj"].Value != null)
                            {
                                dr1["batchno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColTypeAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnSizeAdj"].Value != null)
                            {
                                dr1["size"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnSizeAdj"].Value.ToString();
                            }


                            // The company name comes from global state, not from the grid, so
                            // every label row carries the same value.
                            dr1["company"] = GlobalClass.CompanyName;

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColPackingAdj"].Value != null)
                            {
                                dr1["prdpack"] = DGV_InvDetailsAdj.Rows[i].Cells["ColPackingAdj"].Value.ToString();
                            }

                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value != null)
                            {
                                // qty and reqty both receive the unsplit quantity text, such as
                                // "3.50", even though only q copies are made.
                                dr1["qty"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColBatchIDAdj"].Value != null)
                            {
                                dr1["batchid"] = DGV_InvDetailsAdj.Rows[i].Cells["ColBatchIDAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColPrdCodeAdj"].Value != null)
                            {
                                dr1["unqbarcd"] = DGV_InvDetailsAdj.Rows[i].Cells["ColPrdCodeAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColSysnoAdj"].Value != null)
                            {
                                dr1["sysno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSysnoAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColMarkAdj"].Value != null)
                            {
                                dr1["mark"] = DGV_InvDetailsAdj.Rows[i].Cells["ColMarkAdj"].Value.ToString();
                            }
                            if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value != null)
                            {
                                dr1["reqty"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value.ToString();
                            }

                            dtPrint.Rows.Add(dr1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. Convert.ToString returns an empty string for null, so a null value
        /// becomes an empty literal.
        /// </summary>
        private static string SqlLiteralText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Empties the transfer grid and the barcode box, then returns focus to the box for the
        /// next entry.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            DGV_InvTrn.Rows.Clear();
            txtBarCD.Text = "";
            txtBarCD.Focus();
        }

        private void cmb_PurSys_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected value is parsed as an integer, so a null or non-numeric selection
            // throws here.
            sysnoGlobal = Convert.ToInt32(cmb_PurSys.SelectedValue.ToString());
            bool flg = Display11(sysnoGlobal.ToString(), GlobalbatchID);
            // "#######" has only digit placeholders and no decimal point, so quantities are shown
            // rounded to whole numbers (12.6 shows as 13) and a zero shows as an empty cell.
            DGV_InvDetails.Columns["ColumnQnty1"].DefaultCellStyle.Format = "#######";
            DGV_InvDetails.Columns["ColumnReQnty1"].DefaultCellStyle.Format = "#######";
        }

        /// <summary>
        /// Acts only while the product list is visible and the box has just been emptied. In that
        /// case it lists every product sorted by name and puts the first name into the box fully
        /// selected, so the next keystroke replaces it.
        /// </summary>
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            if (DGV_Prd.Visible == true)
            {
                if (txt_prdName.Text == "")
                {
                    gbstr = "";
                    DataView dv = new DataView(GlobalDataTable.ProductPurchase);
                    // With gbstr empty, both patterns become '%', which matches every row whose
                    // Product or PrdCode is not null.
                    dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                    if (dv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                        dv.Sort = "Product";
                        DGV_Prd.DataSource = dv;
                        // Setting Text raises this handler again, but the text is no longer empty,
                        // so this branch does not run a second time.
                        txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                    }
                    // Because gbstr is empty, the selection starts at 0 and spans the whole
                    // product name.
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                }
            }
        }
        /// <summary>
        /// Requires a party name and a bill number, saves through SaveData or SaveUpdateData
        /// depending on flg, and then prints one label per unit of each item in the bill. A blank
        /// field shows a message, moves focus to that field and stops before any save or print.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                txtPartyName.Focus();
            }
            else if (txtBillNo.Text == "")
            {
                MessageBox.Show("Bill No Should Not Be Blank", "Message");
                txtBillNo.Focus();
            }
            else
            {
                FlgDis = 0;
                // flg 1 calls SaveData and flg 0 calls SaveUpdateData with sysnoGlobal. Any other
                // value saves nothing, but the labels are still printed.
                if (flg == 1)
                {
                    SaveData();
                }
                if (flg == 0)
                {
                    SaveUpdateData(sysnoGlobal);
                }
                // The table is emptied first so that rows from an earlier run are not printed
                // again. The loop below reads this table, not dt, so it relies on FindDataServerF
                // filling the table passed to it.
                QblDs.Tables["BarcodePrint"].Clear();
                string billLabelQuery = "";
                // qty is scaled by sqper, with zero treated as one: 5 units with sqper 12 give 60
                // labels, and with sqper 0 they give 5. Every value spliced into the text goes
                // through SqlLiteralText so that embedded quotes stay inside their literals.
                billLabelQuery = "select batchinfo.barcode, mfgname,invtran.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, invtran.retrate,invtran.batchno, invmaster.sys, invtran.disper as discount, batchinfo.size, '" + SqlLiteralText(GlobalClass.CompanyName) + "' CompanyName, stockinfo.prdpack,(qty)*(case when sqper = 0 then 1 else sqper end ) as qty from batchinfo, stockinfo, invmaster, invtran, mfgmast where invmaster.sysno = '" + SqlLiteralText(sysnoGlobal1) + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + SqlLiteralText(GlobalClass.GlobalBrID) + "' and batchinfo.acyear='" + SqlLiteralText(GlobalClass.GlobalAcYear) + "'";

                DataTable dt = new DataTable();
                dt = GlobalClass.FindDataServerF(billLabelQuery, GlobalClass.fldsD, QblDs.Tables["BarcodePrint"], 1);

                DataTable dt1 = new DataTable();
                // Reads the label layout for this branch and the default barcode id, using command
                // parameters instead of spliced text.
                SqlDataAdapter da1 = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid=@brnid and barid = @barid", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da1.SelectCommand.Parameters.AddWithValue("@barid", Convert.ToString(GlobalClass.DefaultBarID));
                da1.Fill(dt1);
                int barwidth = 0;
                int NoBr = 0;
                int barlines = 0;
                int lblwidth = 0;
                int barhight = 0;
                int lblgap = 0;
                string Driver = "";
                // If no layout row exists, every size stays 0 and the driver name stays empty, and
                // these values are still passed to the printer below.
                if (dt1.Rows.Count > 0)
                {
                    Driver = dt1.Rows[0]["DriverNm"].ToString().Trim();
                    barwidth = Convert.ToInt32(dt1.Rows[0]["barwidth"].ToString());
                    NoBr = Convert.ToInt32(dt1.Rows[0]["Nobars"].ToString());
                    barlines = Convert.ToInt32(dt1.Rows[0]["barline"].ToString());
                    lblwidth = Convert.ToInt32(dt1.Rows[0]["lblwidth"].ToString());
                    barhight = Convert.ToInt32(dt1.Rows[0]["barhight"].ToString());
                    lblgap = Convert.ToInt32(dt1.Rows[0]["bargap"].ToString());
                }

                // openport must come before setup and drawing, and closeport at the end releases
                // the port. Width, height and gap come from barmast, while the other setup
                // arguments are fixed.
                TSCLIB_DLL.openport(Driver);
                TSCLIB_DLL.setup(lblwidth.ToString(), barhight.ToString(), "3", "8", "0", lblgap.ToString(), "0");

                // Each row of dt2 describes one element drawn on every label. lntype selects text
                // or barcode, barlna to barlng hold its position and settings as text, and barlnh
                // and barlni may hold a template.
                DataView dv2 = new DataView(GlobalDataTable.BarTranDt);
                dv2.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";
                DataTable dt2 = dv2.ToTable();

                // p counts the labels placed across the current printer row. It runs from 1 up to
                // NoBr and is reset after each print.
                int p = 0;
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    // Convert.ToInt32 on a double rounds to the nearest whole number, with ties
                    // going to the even one, so 2.5 gives 2 labels and 3.5 gives 4.
                    Double q = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    for (int j = 0; j < Convert.ToInt32(q); j++)
                    {
                        p = p + 1;

                        for (int m = 0; m < dt2.Rows.Count; m++)
                        {
                            int slno = Convert.ToInt32(dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("slno")].ToString());
                            int fnty = Convert.ToInt32(dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("lntype")].ToString());
                            string barlna = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlna")].ToString();
                            string barlnb = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlnb")].ToString();
                            string barlnc = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlnc")].ToString();
                            string barlnd = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlnd")].ToString();
                            string barlne = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlne")].ToString();
                            string barlnf = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlnf")].ToString();
                            string barlng = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlng")].ToString();
                            string barlnh = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlnh")].ToString();
                            string barlni = dt2.Rows[m].ItemArray[dt2.Columns.IndexOf("barlni")].ToString();

                            try
                            {
                                // A template such as "Rs.<mrp>/-" splits on the angle brackets
                                // into "Rs.", "mrp" and "/-". The text before the bracket is kept
                                // as a prefix, and the text after the closing bracket is dropped.
                                // Without brackets, allValues[1] does not exist, the outer catch
                                // swallows the exception, and barlnh prints unchanged.
                                char[] sz = new char[] { '<', '>' };
                                string[] allValues = barlnh.Split(sz);
                                barlnh = allValues[1];
                                char[] car = new char[] { ';' };
                                // Several column names can be joined by semicolons, as in
                                // "<size;batchno>", and their values are joined with ", ", giving
                                // text such as "M, B12". Empty values before the first non-empty
                                // one are skipped, but later empty ones are not. A name that is
                                // not a column makes IndexOf return -1, the indexer throws, and
                                // barlnh is left as the bare text between the brackets.
                                string[] allValues1 = allValues[1].Split(car);
                                string val1 = "";
                                foreach (string sa in allValues1)
                                {
                                    if (val1 != "")
                                    {
                                        val1 = val1 + ", " + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(sa)].ToString();
                                    }
                                    else
                                    {
                                        val1 = QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(sa)].ToString();
                                    }
                                }
                                // Reached when every value was empty. For a single name this
                                // yields just the prefix. For several names, no column matches the
                                // joined text, so the lookup throws and barlnh stays as that text.
                                if (val1 == "")
                                {
                                    barlnh = allValues[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlnh)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        // A numeric result is printed only when it is above zero,
                                        // so "Disc:<discount>" prints "Disc:10" for 10 and nothing
                                        // for 0. Text that is not a number throws here and is
                                        // printed with its prefix in the catch.
                                        double test = Convert.ToDouble(val1);
                                        if (test > 0)
                                        {
                                            barlnh = allValues[0] + val1;
                                        }
                                        else
                                        {
                                            barlnh = "";
                                        }
                                    }
                                    catch
                                    {
                                        barlnh = allValues[0] + val1;
                                    }
                                }
                            }
                            catch { }

                            // barlni is printed only when the value in its own column is
                            // positive. When that lookup fails, the inner catch prints barlni
                            // without the check.
                            try
                            {
                                // As with barlnh, a value without angle brackets fails at
                                // allValues[1] and is printed as written. A name that is not a
                                // column fails in both the check and the inner catch, leaving
                                // barlni as the bare name.
                                char[] sz = new char[] { '<', '>' };
                                string[] allValues = barlni.Split(sz);
                                barlni = allValues[1];
                                try
                                {
                                    double tp = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString());
                                    if (tp > 0)
                                    {
                                        barlni = allValues[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString();
                                    }
                                    else
                                    {
                                        barlni = "";
                                    }

                                }
                                catch
                                {
                                    barlni = allValues[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(barlni)].ToString();
                                }


                            }
                            catch { }
                            // Only the second and third labels of a printer row are shifted right,
                            // by barwidth*10 per step. With x 20 and barwidth 35, they start at
                            // 370 and 720. barlna must be an integer string, or Convert.ToInt32
                            // throws outside any catch.
                            if (p == 2)
                            {
                                barlna = Convert.ToString(Convert.ToInt32(barlna) + (barwidth * 10));
                            }
                            if (p == 3)
                            {
                                barlna = Convert.ToString(Convert.ToInt32(barlna) + (barwidth * 10) + (barwidth * 10));
                            }

                            // lntype 1 draws text with barlnh as its content, and barlna to barlnf
                            // must then all parse as integers. Any other type draws a barcode
                            // whose data is the row's barcode column, with the layout values
                            // passed as text.
                            if (fnty == 1)
                            {
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(barlna), Convert.ToInt32(barlnb), Convert.ToInt32(barlnc),
                                Convert.ToInt32(barlnd), Convert.ToInt32(barlne), Convert.ToInt32(barlnf), barlng, barlnh);
                            }
                            else
                            {
                                TSCLIB_DLL.barcode(barlna, barlnb, barlnc, barlnd, barlne, barlnf,
                                    barlng, barlnh,
                                    QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                            }




                        }
                        // A printer row is printed only once NoBr labels fill it: with NoBr 3 and
                        // 7 labels, prints happen after labels 3 and 6. If NoBr is 0, p never
                        // matches, and every label builds up in the buffer for the single print
                        // after the loop.
                        if (p == NoBr)
                        {
                            p = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }
                    }
                }

                // Prints a partly filled last row, such as the seventh label in that example.
                if (p != 0)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                TSCLIB_DLL.clearbuffer();
                TSCLIB_DLL.closeport();
            }
        }

        /// <summary>
        /// Spreads the size rows of DGV_SizeD over DGV_Purchase. The first size row overwrites the
        /// pricing, tax and quantity cells of the current purchase row, and each further size
        /// becomes a new row with the same product id, name, code and pack. Three size rows
        /// therefore update the current row and append two more. If DGV_SizeD is empty, no cells
        /// change, but the panel still closes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string Pid = "";
            string PName = "";
            string PCode = "";
            string PPack = "";
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                if (i == 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // Product identity is read only here, from the current row, and the rows
                    // appended later copy it, because DGV_SizeD does not supply these cells.
                    Pid = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    PName = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    PCode = DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value.ToString();
                    PPack = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // u is the row count after the add, so u - 1 is the new row and u becomes its
                    // serial number, for example 5 when four rows existed.
                    DGV_Purchase.Rows.Add(1);
                    int u = DGV_Purchase.Rows.Count;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnSlNo"].Value = u;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnSysprd"].Value = Pid;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnPrdName"].Value = PName;
                    DGV_Purchase.Rows[u - 1].Cells["ColumnPrdCode"].Value = PCode;
                    DGV_Purchase.Rows[u - 1].Cells["ColPrdPack"].Value = PPack;
                }

            }
            // Hides the size panel and puts the cursor on the Mark cell of the last row. That is
            // the last appended size, or the current row when there was only one size.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
        }
    }
}
