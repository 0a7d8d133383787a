/*
 * Turns the rows of an item grid into labels on a label printer that is driven through TSCLIB_DLL.
 * Each method first copies MRP, retail rate and quantity from grid row i into row i of the shared
 * "BarcodePrint" table in QblDs. It then reads the label geometry from barmast for the current
 * branch and default bar id, and filters GlobalDataTable.BarTranDt down to that bar id's layout
 * lines. Each item prints as many copies as its rounded quantity, placed side by side in rows of
 * Nobars, with a print sent whenever a row fills and once more for a part-filled last row. Before
 * a call the table must already hold a row per grid row, including its barcode and any fields the
 * layout names. After a normal return the table is left empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Fills the shared table from the given grid, with MRP from ColumnMRP1, rate from
        /// ColumnReRate1 and the label count from the column named by ColQnty, then prints. An
        /// empty grid skips the printer entirely, but the table is still cleared at the end.
        /// </summary>
        private void DetailBar(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Inv, string ColQnty)
        {
            if (DGV_Inv.Rows.Count > 0)
            {

                // The loop runs over the table's rows and reads the grid row at the same index, so
                // table row i must describe grid row i and the table must not have more rows than
                // the grid; extra grid rows are ignored.
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    // Only a null cell becomes 0. Any other value goes through Convert.ToDecimal,
                    // so text that is not a number throws out of the method before the printer is
                    // touched. Math.Round on a decimal rounds halves to even: with
                    // BarCodeMrpDecimal 2, 12.345 becomes 12.34 and 12.355 becomes 12.36.
                    if (DGV_Inv.Rows[i].Cells["ColumnMRP1"].Value != null)
                    {

                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (Math.Round(Convert.ToDecimal(DGV_Inv.Rows[i].Cells["ColumnMRP1"].Value), GlobalClass.BarCodeMrpDecimal));

                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (0);
                    }

                    // The retail rate gets the same null-to-zero rule and the same rounding as the
                    // MRP.
                    if (DGV_Inv.Rows[i].Cells["ColumnReRate1"].Value != null)
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (Math.Round(Convert.ToDecimal(DGV_Inv.Rows[i].Cells["ColumnReRate1"].Value), GlobalClass.BarCodeMrpDecimal));
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (0);
                    }


                    // The quantity is stored unrounded; it is turned into a whole label count only
                    // in the print loop. A null cell gives 0, so that item prints no labels.
                    if (DGV_Inv.Rows[i].Cells[ColQnty].Value != null)
                    {

                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (Convert.ToDecimal(DGV_Inv.Rows[i].Cells[ColQnty].Value));
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (0);
                    }

                }

                // Reads the branch's label layout for the default bar id; only the first returned
                // row is used.
                DataTable Tmpdt = new DataTable();
                SqlDataAdapter TempDtAdaptr = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid=@brnid and barid = @barid", GlobalClassSqlSev.Sqlcon);
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@barid", Convert.ToString(GlobalClass.DefaultBarID) ?? "");
                // Fill opens the shared connection if it is closed and returns it to its earlier
                // state afterwards.
                TempDtAdaptr.Fill(Tmpdt);

                // These stay 0, and the driver stays empty, when barmast has no row for this
                // branch and bar id; printing still goes ahead with those values.
                int width = 0;
                int Nobars = 0;
                int noline = 0;
                int lblwidth = 0;
                int lblhight = 0;
                int lblgap = 0;
                string driver = "";
                if (Tmpdt.Rows.Count > 0)
                {
                    // A non-empty DefBarcodePrinter setting overrides the printer name stored with
                    // the layout. The stored name is trimmed, but the setting is used exactly as
                    // returned.
                    if (GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "") == "")
                    {
                        driver = Tmpdt.Rows[0]["DriverNm"].ToString().Trim();
                    }
                    else
                    {
                        driver = GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "");
                    }
                    // Each value is converted from its string form, so a DBNull becomes "" and
                    // Convert.ToInt32 throws FormatException. The width value is the horizontal
                    // step between labels in a row; label width, height and gap feed setup.
                    width = Convert.ToInt32(Tmpdt.Rows[0]["barwidth"].ToString());
                    Nobars = Convert.ToInt32(Tmpdt.Rows[0]["Nobars"].ToString());
                    noline = Convert.ToInt32(Tmpdt.Rows[0]["barline"].ToString());
                    lblwidth = Convert.ToInt32(Tmpdt.Rows[0]["lblwidth"].ToString());
                    lblhight = Convert.ToInt32(Tmpdt.Rows[0]["barhight"].ToString());
                    lblgap = Convert.ToInt32(Tmpdt.Rows[0]["bargap"].ToString());
                }

                // The port must be opened before setup and any drawing call, and it stays open
                // until closeport at the end of the method.
                TSCLIB_DLL.openport(driver);



                // Only label width, height and gap come from barmast; the other setup arguments
                // are fixed.
                TSCLIB_DLL.setup(lblwidth.ToString(), lblhight.ToString(), "3", "8", "0", lblgap.ToString(), "0");
               
                // Each BarTranDt row for the default bar id is one element drawn on every label.
                // The id is wrapped in single quotes, so the filter compares it as a string.
                // ToTable copies the matching rows into a new table for the loop.
                DataView Barview = new DataView(GlobalDataTable.BarTranDt);
                Barview.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";

                DataTable dt = Barview.ToTable();
               
              
                // Counts the labels placed in the current printer row. It is not reset per item,
                // so different items share a row: with Nobars 3, item A with qty 2 and item B with
                // qty 2 print as A, A, B together, and then B alone at the end.
                int labelvar = 0;
                for (int i1 = 0; i1 < QblDs.Tables["BarcodePrint"].Rows.Count; i1++)
                {
                    // Convert.ToInt32 on a double rounds to the nearest whole number with halves
                    // to even: 2.4 and 2.5 give 2, and 3.5 gives 4. A result of zero or less
                    // prints nothing for that item.
                    double  Qty = Convert.ToDouble( QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    for (int k = 0; k < Convert.ToInt32(Qty); k++)
                    {
                        labelvar += 1;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            int rowno = Convert.ToInt32(dt.Rows[j]["slno"].ToString());
                            // lntype 1 draws a text line and any other value draws a barcode.
                            // barlna to barlni supply the arguments for that draw call.
                            int line = Convert.ToInt32(dt.Rows[j]["lntype"].ToString());
                            string a = dt.Rows[j]["barlna"].ToString();
                            string b = dt.Rows[j]["barlnb"].ToString();
                            string c = dt.Rows[j]["barlnc"].ToString();
                            string d = dt.Rows[j]["barlnd"].ToString();
                            string e = dt.Rows[j]["barlne"].ToString();
                            string f = dt.Rows[j]["barlnf"].ToString();
                            string g = dt.Rows[j]["barlng"].ToString();
                            string h = dt.Rows[j]["barlnh"].ToString();
                            string i = dt.Rows[j]["barlni"].ToString();

                            // h may be a template such as Rs.<mrp>/-. Splitting on the angle
                            // brackets gives "Rs.", "mrp" and "/-", and the middle part names one
                            // or more table columns separated by ';'. Text with no bracket has no
                            // second part, so ww[1] throws, the empty catch swallows the error,
                            // and h prints as written.
                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = h.Split(spk);
                                h = ww[1];

                                char[] spk1 = new Char[] { ';' };
                                string[] spw = ww[1].Split(spk1);
                                string fild = "";
                                // Joins the values of the named columns from the current item row
                                // with ", ". A name that is not a column makes IndexOf return -1,
                                // ItemArray[-1] throws, and h is left as the bare name taken from
                                // ww[1].
                                foreach (var ppp in spw)
                                {
                                    if (fild != "")
                                    {
                                        fild = fild + ", " + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                    else
                                    {
                                        fild = QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                }

                                // With a single field whose value is empty, h becomes just the
                                // prefix, because h now names that same column and its value is
                                // the empty string.
                                if (fild == "")
                                {
                                    h = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        // A numeric value above zero gives prefix + value +
                                        // suffix, for example Rs.125.00/-. Zero or less blanks the
                                        // text, so a zero MRP prints no price line. A value that
                                        // does not parse is printed with its prefix and suffix
                                        // without any check.
                                        double chck = Convert.ToDouble(fild);
                                        if (chck > 0)
                                        {
                                            h = ww[0] + fild + ww[2];
                                        }
                                        else
                                        {
                                            h = "";
                                        }

                                    }
                                    catch
                                    {
                                        h = ww[0] + fild + ww[2];
                                    }

                                }
                            }
                            catch
                            { }


                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = i.Split(spk);
                                i = ww[1];
                                try
                                {
                                    double chck = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString());
                                    if (chck > 0)
                                    {
                                        i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                    }
                                    else
                                    {
                                        i = "";
                                    }
                                }
                                catch
                                {
                                    i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                }

                            }
                            catch
                            {

                            }


                            // Shifts the x position so labels sit side by side: the second label
                            // in a row adds width*10 and the third adds width*20. With width 40
                            // and a = "20", the three labels start at 20, 420 and 820. The value a
                            // must be an integer string here.
                            if (labelvar == 2)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10);
                            }
                            if (labelvar == 3)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10 + width * 10);
                            }

                            // For text lines, a to f are converted to integers, so a non-numeric
                            // layout value throws. g is passed through unchanged, and h is the
                            // resolved text.
                            if (line == 1)
                            {
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(a), Convert.ToInt32(b), Convert.ToInt32(c), Convert.ToInt32(d), Convert.ToInt32(e), Convert.ToInt32(f), g, h);

                            }
                            else
                            {
                                // For barcode lines, every argument is a string, and the encoded
                                // data is the item's barcode column, the same for every copy of
                                // that item.
                                TSCLIB_DLL.barcode(a, b, c, d, e, f, g, h, QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                            }
                        }
                        // Once the row holds Nobars labels it is printed and the buffer cleared,
                        // so the next row starts empty. The check compares after the increment, so
                        // when Nobars is 0 it never matches and every label builds up in one
                        // buffer.
                        if (labelvar == Nobars)
                        {
                            labelvar = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }

                    }
                }

                // Prints a part-filled last row: 4 labels with Nobars 3 leave labelvar at 1 here.
                // When Nobars is 0, this is the only print and it carries all drawn elements.
                if (labelvar != 0)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                // Clears the buffer once more, so nothing is left in it when the port is closed.
                TSCLIB_DLL.clearbuffer();

                TSCLIB_DLL.closeport();

            }
            // Runs whether or not anything printed, so the table must be filled again before the
            // next call. An exception earlier in the method skips this line.
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        /// <summary>
        /// Same printing as DetailBar for the adjustment grid, but the layout is also restricted to
        /// the default bar id and a failure to open the printer port shows a message before the
        /// error is passed on.
        /// </summary>
        private void PrintBarcodeAdj(string ColQnty)
        {
            // Reads the form's own DGV_InvDetailsAdj grid rather than a parameter, pairing table
            // row i with grid row i exactly as DetailBar does.
            if (DGV_InvDetailsAdj.Rows.Count > 0)
            {
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    // A null cell gives 0. Anything else is converted with Convert.ToDecimal and
                    // rounded with halves to even to BarCodeMrpDecimal places, the same as the
                    // rate below.
                    if (DGV_InvDetailsAdj.Rows[i].Cells["ColMRPAdj"].Value != null)
                    {

                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (Math.Round(Convert.ToDecimal(DGV_InvDetailsAdj.Rows[i].Cells["ColMRPAdj"].Value), GlobalClass.BarCodeMrpDecimal));

                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (0);
                    }

                    if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value != null)
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (Math.Round(Convert.ToDecimal(DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value), GlobalClass.BarCodeMrpDecimal));
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (0);
                    }


                    // A null quantity gives 0, so that item prints no labels. Other values are
                    // stored unrounded.
                    if (DGV_InvDetailsAdj.Rows[i].Cells[ColQnty].Value != null)
                    {

                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (Convert.ToDecimal(DGV_InvDetailsAdj.Rows[i].Cells[ColQnty].Value));
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (0);
                    }

                }

                DataTable Tmpdt = new DataTable();
                SqlDataAdapter TempDtAdaptr = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid=@brnid and barid = @barid", GlobalClassSqlSev.Sqlcon);
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@barid", Convert.ToString(GlobalClass.DefaultBarID) ?? "");
                // Only the first returned row is read. With no row, every size stays 0 and the
                // driver stays empty.
                TempDtAdaptr.Fill(Tmpdt);

                int width = 0;
                int Nobars = 0;
                int noline = 0;
                int lblwidth = 0;
                int lblhight = 0;
                int lblgap = 0;
                string driver = "";
                if (Tmpdt.Rows.Count > 0)
                {
                    // A non-empty DefBarcodePrinter setting takes priority over the trimmed
                    // DriverNm stored in barmast.
                    if (GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "") == "")
                    {
                        driver = Tmpdt.Rows[0]["DriverNm"].ToString().Trim();
                    }
                    else
                    {
                        driver = GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "");
                    }
                    // A DBNull or non-numeric value in these columns throws FormatException before
                    // the port is opened.
                    width = Convert.ToInt32(Tmpdt.Rows[0]["barwidth"].ToString());
                    Nobars = Convert.ToInt32(Tmpdt.Rows[0]["Nobars"].ToString());
                    noline = Convert.ToInt32(Tmpdt.Rows[0]["barline"].ToString());
                    lblwidth = Convert.ToInt32(Tmpdt.Rows[0]["lblwidth"].ToString());
                    lblhight = Convert.ToInt32(Tmpdt.Rows[0]["barhight"].ToString());
                    lblgap = Convert.ToInt32(Tmpdt.Rows[0]["bargap"].ToString());
                }
                // Only the port opening is guarded; after the message the error is passed on so
                // no setup or print calls run against the port that did not open.
                try
                {
                    TSCLIB_DLL.openport(driver);
                }
                catch
                {
                    MessageBox.Show("Printer Name " + driver + " Not Found.", "Message");
                    throw;
                }



                // The label width, height and gap come from barmast; the other setup arguments are
                // fixed.
                TSCLIB_DLL.setup(lblwidth.ToString(), lblhight.ToString(), "3", "8", "0", lblgap.ToString(), "0");

                DataView Barview = new DataView(GlobalDataTable.BarTranDt);
                // Keeps only the layout lines of the default bar id, compared as a quoted string.
                Barview.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";

                DataTable dt = Barview.ToTable();


                // The row counter is shared across items, so a printer row can mix labels of
                // different items.
                int labelvar = 0;
                for (int i1 = 0; i1 < QblDs.Tables["BarcodePrint"].Rows.Count; i1++)
                {
                    // The quantity is rounded to a whole label count with halves to even: 1.5
                    // gives 2, and 2.5 gives 2.
                    double Qty = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    for (int k = 0; k < Convert.ToInt32(Qty); k++)
                    {
                        labelvar += 1;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            int rowno = Convert.ToInt32(dt.Rows[j]["slno"].ToString());
                            int line = Convert.ToInt32(dt.Rows[j]["lntype"].ToString());
                            string a = dt.Rows[j]["barlna"].ToString();
                            string b = dt.Rows[j]["barlnb"].ToString();
                            string c = dt.Rows[j]["barlnc"].ToString();
                            string d = dt.Rows[j]["barlnd"].ToString();
                            string e = dt.Rows[j]["barlne"].ToString();
                            string f = dt.Rows[j]["barlnf"].ToString();
                            string g = dt.Rows[j]["barlng"].ToString();
                            string h = dt.Rows[j]["barlnh"].ToString();
                            string i = dt.Rows[j]["barlni"].ToString();



                            // Resolves a template such as Rs.<mrp>/- the same way DetailBar does.
                            // Positive numeric values keep their prefix and suffix, zero or less
                            // blanks the text, and text without brackets prints as written.
                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = h.Split(spk);
                                h = ww[1];

                                char[] spk1 = new Char[] { ';' };
                                string[] spw = ww[1].Split(spk1);
                                string fild = "";
                                foreach (var ppp in spw)
                                {
                                    if (fild != "")
                                    {
                                        fild = fild + ", " + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                    else
                                    {
                                        fild = QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                }

                                if (fild == "")
                                {
                                    h = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        double chck = Convert.ToDouble(fild);
                                        if (chck > 0)
                                        {
                                            h = ww[0] + fild + ww[2];
                                        }
                                        else
                                        {
                                            h = "";
                                        }

                                    }
                                    catch
                                    {
                                        h = ww[0] + fild + ww[2];
                                    }

                                }
                            }
                            catch
                            { }


                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = i.Split(spk);
                                i = ww[1];
                                try
                                {
                                    double chck = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString());
                                    if (chck > 0)
                                    {
                                        i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                    }
                                    else
                                    {
                                        i = "";
                                    }
                                }
                                catch
                                {
                                    i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                }

                            }
                            catch
                            {

                            }




                            // The second and third labels in a row move right by width*10 and
                            // width*20 from the layout's x value.
                            if (labelvar == 2)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10);
                            }
                            if (labelvar == 3)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10 + width * 10);
                            }

                            // lntype 1 draws text with integer coordinates from a to f. Other line
                            // types draw a barcode whose data is the item's barcode column.
                            if (line == 1)
                            {
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(a), Convert.ToInt32(b), Convert.ToInt32(c), Convert.ToInt32(d), Convert.ToInt32(e), Convert.ToInt32(f), g, h);

                            }
                            else
                            {
                                TSCLIB_DLL.barcode(a, b, c, d, e, f, g, h, QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                            }
                        }
                        // A full row of Nobars labels is printed and the buffer cleared before the
                        // next label is placed.
                        if (labelvar == Nobars)
                        {
                            labelvar = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }

                    }
                }

                // Prints whatever is left of a last row that did not fill.
                if (labelvar != 0)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                TSCLIB_DLL.clearbuffer();

                TSCLIB_DLL.closeport();

            }
            // Empties the shared table whether or not anything printed.
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        /// <summary>
        /// Same printing as DetailBar for a grid that carries ColumnMRP2 and ColumnReRate2. Here
        /// the printer name always comes from barmast's DriverNm, with no setting override, and
        /// openport is not wrapped in a message.
        /// </summary>
        private void TransferBar(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Inv, string ColQnty)
        {
            if (DGV_Inv.Rows.Count > 0)
            {

                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    // Each unbraced if and else governs the single assignment after it. A null
                    // cell gives 0, and other values are rounded with halves to even to
                    // BarCodeMrpDecimal places.
                    if (DGV_Inv.Rows[i].Cells["ColumnMRP2"].Value != null)

                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (Math.Round(Convert.ToDecimal(DGV_Inv.Rows[i].Cells["ColumnMRP2"].Value), GlobalClass.BarCodeMrpDecimal));
                    else
                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = (0);
                    if (DGV_Inv.Rows[i].Cells["ColumnReRate2"].Value != null)
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (Math.Round(Convert.ToDecimal(DGV_Inv.Rows[i].Cells["ColumnReRate2"].Value), GlobalClass.BarCodeMrpDecimal));
                    else
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = (0);

                    // The quantity is stored unrounded; a null cell gives 0 labels for that item.
                    if (DGV_Inv.Rows[i].Cells[ColQnty].Value != null)

                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (Convert.ToDecimal(DGV_Inv.Rows[i].Cells[ColQnty].Value));

                    else
                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = (0);
                }

                DataTable Tmpdt = new DataTable();
                SqlDataAdapter TempDtAdaptr = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid=@brnid and barid = @barid", GlobalClassSqlSev.Sqlcon);
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                TempDtAdaptr.SelectCommand.Parameters.AddWithValue("@barid", Convert.ToString(GlobalClass.DefaultBarID) ?? "");
                TempDtAdaptr.Fill(Tmpdt);

                int width = 0;
                int Nobars = 0;
                int noline = 0;
                int lblwidth = 0;
                int lblhight = 0;
                int lblgap = 0;
                string driver = "";
                // When no barmast row matches, the driver stays empty and every size stays 0.
                if (Tmpdt.Rows.Count > 0)
                {
                    // The DefBarcodePrinter setting is not consulted here, so only the stored name
                    // is used.
                    driver = Tmpdt.Rows[0]["DriverNm"].ToString().Trim();
                    width = Convert.ToInt32(Tmpdt.Rows[0]["barwidth"].ToString());
                    Nobars = Convert.ToInt32(Tmpdt.Rows[0]["Nobars"].ToString());
                    noline = Convert.ToInt32(Tmpdt.Rows[0]["barline"].ToString());
                    lblwidth = Convert.ToInt32(Tmpdt.Rows[0]["lblwidth"].ToString());
                    lblhight = Convert.ToInt32(Tmpdt.Rows[0]["barhight"].ToString());
                    lblgap = Convert.ToInt32(Tmpdt.Rows[0]["bargap"].ToString());
                }

                // The port is opened with the barmast name. A failure throws straight out without
                // a message, and the table is not cleared.
                TSCLIB_DLL.openport(driver);



                TSCLIB_DLL.setup(lblwidth.ToString(), lblhight.ToString(), "3", "8", "0", lblgap.ToString(), "0");

                // Layout lines for the default bar id, filtered as a quoted string and copied into
                // a new table.
                DataView Barview = new DataView(GlobalDataTable.BarTranDt);
                Barview.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";

                DataTable dt = Barview.ToTable();


                // The row counter runs across all items, so labels of different items can share a
                // printer row.
                int labelvar = 0;
                for (int i1 = 0; i1 < QblDs.Tables["BarcodePrint"].Rows.Count; i1++)
                {
                    // The quantity is rounded to the nearest whole label count with halves to
                    // even; zero or less prints nothing for that item.
                    double Qty = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    for (int k = 0; k < Convert.ToInt32(Qty); k++)
                    {
                        labelvar += 1;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {

                            // Reads through ItemArray and Columns.IndexOf, which gives the same
                            // values as the named indexer; a missing column gives -1 and throws
                            // IndexOutOfRangeException.
                            int rowno = Convert.ToInt32(dt.Rows[j].ItemArray[dt.Columns.IndexOf("slno")].ToString());
                            int line = Convert.ToInt32(dt.Rows[j].ItemArray[dt.Columns.IndexOf("lntype")].ToString());
                            string a = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlna")].ToString();
                            string b = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlnb")].ToString();
                            string c = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlnc")].ToString();
                            string d = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlnd")].ToString();
                            string e = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlne")].ToString();
                            string f = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlnf")].ToString();
                            string g = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlng")].ToString();
                            string h = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlnh")].ToString();
                            string i = dt.Rows[j].ItemArray[dt.Columns.IndexOf("barlni")].ToString();




                            // Template text such as Rs.<mrp>/- is replaced by the prefix, the
                            // named column values and the suffix. Zero or negative numeric values
                            // blank the text, and text without brackets is left as written.
                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = h.Split(spk);
                                h = ww[1];

                                char[] spk1 = new Char[] { ';' };
                                string[] spw = ww[1].Split(spk1);
                                string fild = "";
                                foreach (var ppp in spw)
                                {
                                    if (fild != "")
                                    {
                                        fild = fild + ", " + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                    else
                                    {
                                        fild = QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(ppp)].ToString();
                                    }
                                }

                                if (fild == "")
                                {
                                    h = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        double chck = Convert.ToDouble(fild);
                                        if (chck > 0)
                                        {
                                            h = ww[0] + fild + ww[2];
                                        }
                                        else
                                        {
                                            h = "";
                                        }

                                    }
                                    catch
                                    {
                                        h = ww[0] + fild + ww[2];
                                    }

                                }
                            }
                            catch
                            { }


                            try
                            {
                                char[] spk = new char[] { '<', '>' };
                                string[] ww = i.Split(spk);
                                i = ww[1];
                                try
                                {
                                    double chck = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString());
                                    if (chck > 0)
                                    {
                                        i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                    }
                                    else
                                    {
                                        i = "";
                                    }
                                }
                                catch
                                {
                                    i = ww[0] + QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i)].ToString();
                                }

                            }
                            catch
                            {

                            }


                            // The second label in a row moves right by width*10 and the third by
                            // width*20. For example, width 40 puts them at 400 and 800 past the
                            // first.
                            if (labelvar == 2)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10);
                            }
                            if (labelvar == 3)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + (width) * 10 + width * 10);
                            }

                            // Text lines need integer values in a to f. Barcode lines pass the
                            // strings through and encode the item's barcode column.
                            if (line == 1)
                            {
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(a), Convert.ToInt32(b), Convert.ToInt32(c), Convert.ToInt32(d), Convert.ToInt32(e), Convert.ToInt32(f), g, h);

                            }
                            else
                            {
                                TSCLIB_DLL.barcode(a, b, c, d, e, f, g, h, QblDs.Tables["BarcodePrint"].Rows[i1].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                            }
                        }
                        // A row that reaches Nobars labels is printed and the buffer cleared. When
                        // Nobars is 0 this never happens, and everything prints once below.
                        if (labelvar == Nobars)
                        {
                            labelvar = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }

                    }
                }

                // Sends the part-filled last row, if any labels were placed after the last full
                // row.
                if (labelvar != 0)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                TSCLIB_DLL.clearbuffer();

                TSCLIB_DLL.closeport();

            }
            // The table is emptied after every normal return, so callers must refill it before
            // printing again.
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }
    }
}
