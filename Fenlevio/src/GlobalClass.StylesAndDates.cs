/*
 * Static helpers used by the forms. They attach key-press filters to text boxes, apply fixed fonts
 * and colours to forms, grids, tabs and text boxes, search grids and move rows between them, read
 * delimited text into DataTables, and reorder the parts of slash- or dash-separated date strings.
 * Most methods take the control to act on and keep no state of their own. The two grid searches,
 * search and searchX, share the static cursor dgv2ri/dgv2ci, so each call resumes after the last
 * hit; keypressSearchGrid keeps its own cursor in srchRow/srchClm. Key helpers such as
 * NumericTxtDecimal, UpperCaseTxt and LockCharacter must be called from a KeyPress handler,
 * because they only change the event they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.IO;
using System.Drawing.Printing;
using System.Globalization;

namespace Fenlevio
{
   static partial class GlobalClass
   {
       /// <summary>
       /// On a right mouse click, enables the menu item only when invmaster holds at least one row
       /// for the current branch with status 0 and a non-null locide. Any other mouse button leaves
       /// the item as it is. The query runs on the shared connection every time the handler fires.
       /// </summary>
       public static void CheckLocSalesData(Object sender, MouseEventArgs e, ToolStripMenuItem ToolStripMenuItemName)
       {
           if (e.Button == MouseButtons.Right)
           {
               DataTable DT = new DataTable();
               // The branch id is concatenated into the SQL text. Only the row count of the result
               // is used; the vctype values are never read.
               SqlDataAdapter DA = new SqlDataAdapter("select  vctype from invmaster where brnid=" + GlobalClass.GlobalBrID + " and status=0 and locide is not null", GlobalClassSqlSev.Sqlcon);
               DA.Fill(DT);
               if (DT.Rows.Count == 0)
               {
                   ToolStripMenuItemName.Enabled = false;
               }
               else
               {
                   ToolStripMenuItemName.Enabled=true;
               }
           }


       }
      // To Make numerci with decimal on key press event
       public static void  NumericTxtDecimal(TextBox Txt1, int len, KeyPressEventArgs e)
       {
           // Removing before adding keeps exactly one Leave and one Enter subscription, however
           // many keys are pressed.
           Txt1.Leave -= NumericTxtLeave;
           Txt1.Leave += NumericTxtLeave;
           Txt1.Enter -= TxtSelectAll;
           Txt1.Enter += TxtSelectAll;
           // A first decimal point is accepted. A second one is swallowed and the caret jumps just
           // past the existing point, e.g. text '12.5' puts the caret at index 3. The length limit
           // below is not applied to the point.
           if (e.KeyChar == '.')
           {
               if (Txt1.Text.Trim().Contains("."))
               {
                   e.Handled = true;
                   int index = Txt1.Text.Trim().IndexOf('.');
                   Txt1.SelectionStart = index + 1;
               }
               else
               {
                   e.Handled = false;
               }
           }
           else
           {
               //if length is greater than) specified length then not acceptable
                if (Txt1.Text.Length >= len)
                {
                    e.Handled = true;
                    // Backspace (char 8) is allowed again so that a full box can still be
                    // shortened, e.g. with len 5 and text '12345', '6' is blocked but Backspace
                    // works.
                    if (e.KeyChar == (char)8)
                    {
                        e.Handled = false;
                    }
                }
                // Non-digits are rejected on their own, independent of the length check.
                // Char.IsNumber also accepts other Unicode numeric characters, and Backspace again
                // passes.
                if (Char.IsNumber(e.KeyChar)==false)
                {
                    e.Handled = true;
                        if (e.KeyChar == (char)8)
                        {
                            e.Handled = false;
                        }
                }
               
           }

       }

       /// <summary>
       /// Fills the box with 1 April of the previous calendar year as dd/MM/yyyy, i.e. '01/04/'
       /// followed by the current year minus one. Further typing is limited to digits, slash and
       /// Backspace.
       /// </summary>
       public static void Fromdate(TextBox Txt_FromDt)
       {
           Txt_FromDt.Text = "01/04/" + (DateTime.Now.Year-1);
           // No -= comes before this +=, so each call adds another subscription; each copy sets
           // the same Handled value.
           Txt_FromDt.KeyPress += new KeyPressEventHandler(OnlyNumKeypress);
       }
       /// <summary>
       /// Sets the control's text to 1 April of CurrentYear in dd/MM/yyyy order; turning that text
       /// into a date is left to the control.
       /// </summary>
       public static void Fromdate(DateTimeInput DateCtrlName, int CurrentYear)
       {
           DateCtrlName.Text = "01/04/" + Convert.ToInt32(CurrentYear);
       }
       private static void OnlyNumKeypress(Object sender, KeyPressEventArgs e)
       {
           //if pressed key is not a digit, slash or Back then not acceptable
           string Str1 = "\b0123456789/";
           // Handled is the negation of membership, so an allowed key explicitly clears any
           // rejection set earlier.
           e.Handled = !Str1.Contains(e.KeyChar.ToString());
       }
       public static void RemvChar(Control ControlName)
       {
           // Removing first keeps a single subscription across repeated calls, because delegates
           // to the same static method compare equal.
           ControlName.KeyPress -= new KeyPressEventHandler(ProctChar);
           ControlName.KeyPress += new KeyPressEventHandler(ProctChar);
       }
       private static void ProctChar(Object sender, KeyPressEventArgs e)
       {
           //if pressed key is one of the listed characters then not acceptable
           string Str1 = ",~()[];";
           // '%', '&' and the single quote are not blocked here; RemvCharLeaveEvnt replaces them
           // after the text is entered.
           e.Handled = Str1.Contains(e.KeyChar.ToString());
       }
       public static void Formstyle(Form  f1)
       {
           // FixedDialog makes the form non-resizable by dragging. The colour 139,181,214 is the
           // same one used by GridStyle and TxtboxStyle.
           f1.FormBorderStyle = FormBorderStyle.FixedDialog;
           f1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
           f1.BackColor = Color.FromArgb(139, 181, 214);
       }
       public static void RemvCharLeaveEvnt(Control ControlName)
       {
           // Rewrites the control's text in place: each listed character becomes '-' and a single
           // quote becomes a backtick, so the text holds no quote afterwards.
           ControlName.Text = ControlName.Text.Replace(',', '-');
           ControlName.Text = ControlName.Text.Replace('~', '-');
           ControlName.Text = ControlName.Text.Replace('%', '-');
           ControlName.Text = ControlName.Text.Replace('&', '-');
           ControlName.Text = ControlName.Text.Replace('[', '-');
           ControlName.Text = ControlName.Text.Replace(']', '-');
           ControlName.Text = ControlName.Text.Replace(';', '-');
           ControlName.Text = ControlName.Text.Replace("'","`");
       }
       public static string ReplaceSingleCode(Control ControlName)
       {
           // Returns the trimmed text with each single quote doubled, e.g. it's becomes it''s,
           // which is the escaped form inside a quoted SQL string literal. The control's text
           // itself is not changed.
           return ControlName.Text.Trim().Replace("'","''");
       }
       public static string ReplaceChar(string SendString)
       {
           // Strips the listed characters instead of replacing them, e.g. "[a,b];" becomes "ab".
           SendString = SendString.Replace("'","");
           SendString = SendString.Replace(",", "");
           SendString = SendString.Replace("[", "");
           SendString = SendString.Replace("]", "");
           SendString = SendString.Replace("{", "");
           SendString = SendString.Replace("}","");
           SendString = SendString.Replace("~", "");
           SendString = SendString.Replace(";", "");
           return SendString;
       }
       public static void LockCharacter(KeyPressEventArgs e)
       {
           
           // Only ever sets Handled to true, so it adds to the rejections of other filters and
           // never allows a key again.
           if (e.KeyChar == '#' || e.KeyChar == ',' || e.KeyChar == ';' || e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '~')
           {
                e.Handled = true;
           }
           
       }
       public static string GetMACAddress()
       {
           String MyMac = "";

           // When AllowDefaultMac is true, the configured DefaultMac is returned and no adapter is
           // queried.
           if (AllowDefaultMac == false)
           {
               NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

               // Every adapter is visited and each Ethernet match overwrites MyMac, so the last
               // Ethernet adapter in enumeration order wins. With none, the result is the empty
               // string. PhysicalAddress.ToString gives uppercase hex without separators.
               foreach (NetworkInterface adaptor in nics)
               {
                   if (adaptor.NetworkInterfaceType.ToString() == "Ethernet")
                   {
                       MyMac = adaptor.GetPhysicalAddress().ToString();
                   }
               }
           }
           else
           {
               MyMac = DefaultMac;
           }

           return MyMac;
       }
       public static void ControlStyle(Control c1)
       { 
           // One Font instance is shared by every restyled child.
           Font f1=new Font("Arial", 9,FontStyle.Bold);
           // Only the direct children of c1 are visited; controls inside panels or group boxes are
           // not. Matching is on the exact runtime type name, so subclasses of Button or Label
           // fall into the default case.
           for (int i = 0; i <c1.Controls.Count; i++)
           {
               string controlType = c1.Controls[i].GetType().Name.ToString();
               switch (controlType)
               {
                   case "Button":
                       c1.Controls[i].ForeColor = Color.FromArgb(0, 0, 0);
                       c1.Controls[i].Font = f1;

                       break;
                   case "Label":
                       c1.Controls[i].Font = f1;
                       break;
                   default:
                       break;
               }
           }
       }
        //
        // To Make alphabetic with uppercase
        //  
       public static void UpperCaseTxt(TextBox Txt1, int len, bool IsUpper,KeyPressEventArgs e)
       {
           // To Make alphabetic with uppercase 
           if (IsUpper)
           {
               // The typed character's case is rewritten before it is inserted, using the current
               // culture.
               e.KeyChar = char.ToUpper(e.KeyChar);
           }
           else
           {
               e.KeyChar = char.ToLower(e.KeyChar);
           }
           // Once the text has len characters, every key except Backspace is rejected; text that
           // is pasted in is not checked here.
           if (Txt1.Text.Length >= len)
           {
               e.Handled = true;
               if (e.KeyChar == (char)8)
               {
                   e.Handled = false;
               }
           }
       }

       //to press Enter Key
       public static void navi(KeyPressEventArgs e, Control txt1)
       {
           // On Enter (char 13), focus moves to txt1. The key event is not marked handled.
           if (e.KeyChar == (char)13)
           {
               txt1.Focus();
           }
       }
       //Tp search rows in Gridview
       public static void SearchGridRows(TextBox Txt_Find,DataGridView dgv2)
       {

           // upperFind actually holds the lower-cased text. The two Contains tests together make a
           // match on either the exact case or the lower-cased form.
           String s1 = Txt_Find.Text;
           string upperFind = s1.ToLower();
           if (s1.ToString() == "")
           {
               MessageBox.Show("Enter Finding Text.");
               Txt_Find.Focus();
           }
           else
           {
               // Filters dgv2 in place: rows with no matching cell are removed from the grid, not
               // hidden.
               for (int i = 0; i < dgv2.Rows.Count; i++)
               {
                   for (int j = 0; j < dgv2.Columns.Count; j++)
                   {
                       // Null cells before the last column are skipped. A null last cell falls
                       // through to the removal test.
                       if (dgv2.Rows[i].Cells[j].Value == null && j < dgv2.Columns.Count - 1)
                       {
                           continue;
                       }

                       if (dgv2.Rows[i].Cells[j].Value != null && (dgv2.Rows[i].Cells[j].Value.ToString().Contains(s1.ToString()) == true || dgv2.Rows[i].Cells[j].Value.ToString().ToLower().Contains(upperFind.ToString()) == true))
                       {
                           // The first matching cell keeps the row and ends the column scan.
                           break;
                       }
                       else
                       {
                           // A row is dropped only when the last column is reached without a match
                           // and that cell is visible; if the last column is hidden, a row with no
                           // match stays.
                           if (dgv2.Rows[i].Cells[j].Visible == true)
                           {
                               if (j == dgv2.Columns.Count - 1)
                               {
                                   dgv2.Rows.Remove(dgv2.Rows[i]);
                                   // Step back so that the row which slid into index i is checked
                                   // next.
                                   i--;
                               }
                           }
                       }
                   }
               }
           }
           }
       //To set GridView Color and color style
       public static void GridStyle(DataGridView GridviewName)
       {
           // Black headers with white text, and the shared blue-grey body colour.
           GridviewName.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
           GridviewName.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
           GridviewName.GridColor = Color.FromArgb(0, 0, 0);
           GridviewName.DefaultCellStyle.BackColor = Color.FromArgb(139, 181, 214);
           GridviewName.BackgroundColor = Color.FromArgb(139, 181, 214);
           // Turning off the new-row placeholder makes Rows.Count equal the number of data rows,
           // which the loops in this class rely on.
           GridviewName.AllowUserToAddRows = false;
           GridviewName.RowHeadersWidth = 10;
           Font f1 = new Font("Arial", 9, FontStyle.Bold);
           GridviewName.Font = f1;
       }

       public static void TabPageStyle(TabControl tabctrl)
       {
           Font f1 = new Font("Arial", 9, FontStyle.Bold);
           for (int i = 0; i < tabctrl.TabCount; i++)
           {

               // Colour parts come from the ColorR/ColorG/ColorB settings in 'section', defaulting
               // to 139,181,214. A stored value that is not an integer in 0–255 throws here. The
               // settings are read again for every page.
               tabctrl.TabPages[i].BackColor = Color.FromArgb(Convert.ToInt32(GetSetting("section", "ColorR", "139")), Convert.ToInt32(GetSetting("section", "ColorG", "181")), Convert.ToInt32(GetSetting("section", "ColorB", "214")));
               tabctrl.Font = f1;
           }
       }
       //To create Randon number
       public static long ReturnRanNumber()
       {
           Random rnd = new Random();
           // Next returns a non-negative int, and its remainder mod 2 is its parity, so the result
           // is always 0 or 1.
           long rn1 = Convert.ToInt64(rnd.Next()) % 2;
           return rn1;
       }
        //To transfer Products to front end
       public static void AddBrProducts(DataGridView dgv1,int BrchId, SqlConnection con, DataSet ds, SqlDataAdapter da)
       {
           // Clear and Reset drop earlier tables and schema, so this load does not mix with an
           // earlier one.
           ds.Clear();
           ds.Reset();
           // Loads active products for the branch, sorted by name. Only PrdName and PrdPack are
           // copied into the grid.
           da = new SqlDataAdapter("select PrdName,PrdPack,PRate,staxId,RRate,Mrp,WRate,TRate from BrPMast Where Brid=" + Convert.ToInt32(BrchId) + " and Active='Yes' order by PrdName", GlobalClassSqlSev.Sqlcon);
           da.Fill(ds);
           // With no matching products the grid keeps its previous rows.
           if (ds.Tables[0].Rows.Count > 0)
           {
               dgv1.Rows.Clear();
               // All rows are added at once and then filled by index; the grid needs at least two
               // columns.
               dgv1.Rows.Add(ds.Tables[0].Rows.Count);
               for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
               {
                   dgv1.Rows[j].Cells[0].Value = ds.Tables[0].Rows[j].ItemArray[0].ToString();
                   dgv1.Rows[j].Cells[1].Value = ds.Tables[0].Rows[j].ItemArray[1].ToString();
               }
               // Puts the cursor on the first product.
               dgv1.CurrentCell = dgv1.Rows[0].Cells[0];
           }


       }
       public static void TxtboxStyle(TextBox Txt_PrdName)
       {
           // Gives a read-only text box the look of a flat label: no border, the form background
           // colour, and blue bold text.
           Txt_PrdName.ReadOnly = true;
           Txt_PrdName.BackColor = Color.FromArgb(139, 181, 214);
           Txt_PrdName.BorderStyle = BorderStyle.None;
           Txt_PrdName.ForeColor = Color.Blue;
           Font f1 = new Font("Times New Roman", 9, FontStyle.Bold);
           Txt_PrdName.Font = f1;
       }

       public static void keypressSearchGrid(TextBox Txt_PrdName, DataGridView dgv1, KeyPressEventArgs e)
       {
           // On Enter, scans from the stored srchRow/srchClm and selects the first visible cell
           // whose text contains the box text, case-sensitive. The hit's position is saved back
           // into srchRow/srchClm.
           if (e.KeyChar == (char)13)
           {
               string Burger = Txt_PrdName.Text.ToString();
               for (int i = (int)srchRow; i < dgv1.Rows.Count; i++)
               {

                   for (int j = (int)srchClm; j < dgv1.Columns.Count; j++)
                   {
                       srchClm = j;
                       if (dgv1.Columns[j].Visible == true)
                       {
                           if (dgv1.Rows[i].Cells[(int)srchClm].Value.ToString().Contains(Burger))
                           {
                               dgv1.Rows[i].Cells[j].Selected = true;
                               dgv1.CurrentCell = dgv1.Rows[i].Cells[j];
                               srchRow = i;
                               srchClm = j;
                               return;
                           }
                       }
                   }

               }


           }

       }
       public static int keypressSearchTextBox(TextBox Txt_PrdName, DataGridView dgv1,int DgvColumnIdex, KeyPressEventArgs e)
       {

           // The return value is the row index that was found or moved to, or 0 when nothing
           // changed.
           int rdex12 = 0;
           if (e.KeyChar == (char)13)
           {

               // Enter clears the box. If the current row is selected, the cursor moves one row up
               // and that index is returned. An exception here, e.g. on row 0 where i - 1 is -1 or
               // when there is no current row, is swallowed, and the key is then treated as a
               // search character.
               Txt_PrdName.Text = "";
               try
               {
                   if (dgv1.CurrentRow.Selected == false)
                   { }
                   else
                   {
                       int i = dgv1.CurrentRow.Index;
                       dgv1.CurrentCell = dgv1.Rows[i - 1].Cells[0];
                       rdex12 = i - 1;

                   }
                   return rdex12;
               }
               catch { }
           }
           int flag = 0;
           string Burger;
           // The prefix is the box text plus the upper-cased key, and the comparison is
           // case-sensitive. Grid values therefore match letters typed in either case only when
           // they are stored in upper case.
           Burger = Txt_PrdName.Text.ToString() + char.ToUpper(e.KeyChar).ToString();
           // On Backspace the method deletes the last character itself. The prefix then ends in
           // char 8 and matches no row, so Handled is set and the box does not delete a second
           // character.
           if (e.KeyChar == 8 && Txt_PrdName.Text.ToString() != "")
           {

               Txt_PrdName.Text = Txt_PrdName.Text.ToString().Substring(0, Txt_PrdName.Text.ToString().Length - 1);
               Txt_PrdName.SelectionStart = Txt_PrdName.Text.ToString().Length;
           }

           for (int i = 0; i < dgv1.Rows.Count; i++)

           {
               // Cells shorter than the prefix are skipped, which also keeps the Substring call in
               // range.
               if (Burger.ToString().Length <= dgv1.Rows[i].Cells[DgvColumnIdex].Value.ToString().Length)
               {
                   if (Burger.ToString() == dgv1.Rows[i].Cells[DgvColumnIdex].Value.ToString().Substring(0, Burger.ToString().Length))
                   {
                       dgv1.Rows[i].Cells[DgvColumnIdex].Selected = true;
                       dgv1.CurrentCell = dgv1.Rows[i].Cells[DgvColumnIdex];
                       flag = 1;
                       rdex12 = i;
                       break;
                   }
               }
               else
               {

               }
               // Reached for every row that does not break out. So flag is 2 exactly when rows
               // exist and none matched, and it stays 0 for an empty grid.
               flag = 2;
           }

           // An unmatched key is rejected, so the box accepts only characters that extend a
           // matching prefix. E.g. with rows APPLE and APRICOT and the box at 'AP', typing 'x'
           // forms 'APX', which matches nothing, so the key is dropped.
           if (flag == 2)
           {
               e.Handled = true;

           }
           else
           { }
           return rdex12;

       }
       public static void Currentdate(TextBox Txt_Todt)
       {

           string Sday;
           // Day and month are padded to two digits, e.g. the 5th of March gives '05/03/' followed
           // by the year.
           if (System.DateTime.Now.Day.ToString().Length == 1)
           {
               Sday = "0" + System.DateTime.Now.Day.ToString();
           }
           else
           {
               Sday = System.DateTime.Now.Day.ToString();
           }
           string Smonth;
           if (System.DateTime.Now.Month.ToString().Length == 1)
           {
               Smonth = "0" + System.DateTime.Now.Month.ToString();
           }
           else
           {
               Smonth = System.DateTime.Now.Month.ToString();
           }
           Txt_Todt.Text = Sday.ToString() + "/" + Smonth.ToString() + "/" + System.DateTime.Now.Year.ToString();
           // As in Fromdate, each call adds another KeyPress subscription.
           Txt_Todt.KeyPress += new KeyPressEventHandler(OnlyNumKeypress);
       }
       public static DataTable ShortDtClmData(DataTable dt,string DtColumnName)
       {
           // DefaultView belongs to dt, so the source table's view keeps this sort afterwards.
           DataView dataV = dt.DefaultView;
           // DtColumnName uses DataView.Sort syntax, so a value such as 'Name DESC' also works.
           // The returned table is a new sorted copy.
           dataV.Sort = DtColumnName;
           dt = dataV.ToTable();           
          return  dt;

      }
       #region "Processing Delimited Text"

       /// <summary>
       /// Read an Array of Delimited Values into a DataTable.
       /// </summary>
       /// <param name="DataS">Array of delimited records to read.</param>
       /// <param name="delimiter">Character to split records by.</param>
       /// <param name="columnNames">
       /// Column names to use if the first row doesn't contain a set of column names. 
       /// Pass null if first row contains column names.
       /// </param>
       public static DataTable ReadStringArray(string[] DataS, string delimiter, string[] columnNames)
       {
           // Columns are added untyped, so every value is stored as a string.
           DataTable data = new DataTable();
           //use same culture for the data as the code
           data.Locale = System.Globalization.CultureInfo.CurrentCulture;
           string[] splitChar = { delimiter };
           string line;
           int ind = 0;
           if (columnNames == null)
           {
               // An empty array throws here before the IOException check is reached.
               line = DataS[ind];
               if (string.IsNullOrEmpty(line))
                   throw new IOException("Could not read column names from Array.");

               // Header names drop empty entries but data rows keep them, e.g. 'A,,B' gives 2
               // columns as a header but 3 fields as a row.
               columnNames = line.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
               ind = ind + 1;
           }

           //Add columns names to table
           foreach (string columnsname in columnNames)
               data.Columns.Add(columnsname);

           // A null element ends reading early, and any elements after it are ignored.
           while (ind < DataS.Length && (line = DataS[ind]) != null)
           {
               //Split up the row 
               string[] rowData = line.Split(splitChar, StringSplitOptions.None);

               //check if data has correct number of columns
               if (rowData.Length != columnNames.Length)
               {
                   const string errorMessage = "Data row has {0} columns and {1} are defined by column names.";
                   throw new DataException(string.Format(errorMessage, rowData.Length, columnNames.Length));
               }
               //Add a row to the data table
               data.Rows.Add(rowData);
               ind = ind + 1;
           }
           return data;
       }
       /// <summary>
       /// Read a text file containing delimited records into a dataset containing one DataTable.
       /// </summary>
       /// <param name="filename">Name of delimited file to open and read.</param>
       /// <param name="delimiter">Character to split records by.</param>
       /// <param name="columnNames">
       /// Column names to use if the first row doesn't contain a set of column names. 
       /// Pass null if first row contains column names.
       /// </param>
       public static DataSet ReadFileToDataSet(string filename, string delimiter, string[] columnNames)
       {
           // Uses the same header and row rules as ReadStringArray, but reads lines from the file
           // using Encoding.Default and puts them into one unnamed table.
           var data = new DataSet();

           //use same culture for the data as the code
           data.Locale = System.Globalization.CultureInfo.CurrentCulture;

           // A missing file shows a message and returns a DataSet with no tables, so a caller
           // indexing Tables[0] must check Tables.Count first.
           if (!File.Exists(filename))
           {
               MessageBox.Show("File not found");
               return data;
           }

           string[] splitChar = { delimiter };
           string line;
           data.Tables.Add();

           using (var reader = new StreamReader(filename, System.Text.Encoding.Default))
           {
               if (columnNames == null)
               {
                   line = reader.ReadLine();
                   if (string.IsNullOrEmpty(line))
                       throw new IOException("Could not read column names from file.");

                   columnNames = line.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
               }

               //Add columns names to table
               foreach (var columnName in columnNames)
                   data.Tables[0].Columns.Add(columnName);

               // Every later line is a data row, blank ones included. A blank line splits into one
               // empty field, so it passes the count check only when there is exactly one column.
               while ((line = reader.ReadLine()) != null)
               {
                   //Split up the row 
                   var rowData = line.Split(splitChar, StringSplitOptions.None);

                   //check if data has correct number of columns
                   if (rowData.Length != columnNames.Length)
                   {
                       const string errorMessage = "Data row has {0} columns and {1} are defined by column names.";
                       throw new DataException(string.Format(errorMessage, rowData.Length, columnNames.Length));
                   }
                   //Add a row to the data table
                   data.Tables[0].Rows.Add(rowData);
               }
           }
           return data;
       }
       public static void CreatePurRestoreData(string FromFile,string ToFile)
       {
           // Copies the backup file at the resolved FromFile path to the resolved ToFile path.
           // Nothing happens when the source is missing.
           if (File.Exists(ActualPathForBackUpFile(FromFile)))
           {
               FileInfo f1 = new FileInfo(ActualPathForBackUpFile(FromFile));
               if (File.Exists(ActualPathForRestoreFile(ToFile)))
               {
                   // An existing target is deleted first, because FileInfo.CopyTo without the
                   // overwrite flag throws when the target exists.
                   File.Delete(ActualPathForRestoreFile(ToFile));
                   f1.CopyTo(ActualPathForRestoreFile(ToFile));
               }
               else
               {
                   f1.CopyTo(ActualPathForRestoreFile(ToFile));
               }
           }    
       }
       /// <summary>
       /// Read a text file containing delimited records.
       /// </summary>
       /// <param name="filename">Name of delimited file to open and read.</param>
       /// <param name="delimiter">Character to split records by.</param>
       /// <returns>DataTable</returns>
       public static DataTable ReadFile(string filename, string delimiter,DataTable data)
       {
           //use same culture for the data as the code
           data.Locale = System.Globalization.CultureInfo.CurrentCulture;

           // Unlike ReadFileToDataSet, a missing file throws and there is no header handling.
           // Every line becomes a row of the caller's table, which must already have at least as
           // many columns as any line has fields.
           if (!File.Exists(filename))
               throw new FileNotFoundException("File not found", filename);

           string line;

           using (TextReader reader = new StreamReader(filename, System.Text.Encoding.Default))
           {
               while ((line = reader.ReadLine()) != null)
               {
                   //Split up the row 
                   string[] rowData = line.Split(new string[] { delimiter }, StringSplitOptions.None);

                   //Add a row to the data table
                   data.Rows.Add(rowData);
               }
           }
           return data;
       }

       #endregion
        //************************Tool Tip on the controls*******************************

       public static void ToolTipText(Control ControlName, string DisplayText)
       {
           // Create an instance of the Tooltip class.
           ToolTip toolTip1 = new ToolTip();

           // Set up the delays for the ToolTip.
           toolTip1.AutoPopDelay = 5000;
           // Delays are in milliseconds: the tip appears after 1 s of hovering, stays up for 5 s,
           // and reshows after 0.5 s when moving between controls. A new ToolTip is created on
           // each call.
           toolTip1.InitialDelay = 1000;
           toolTip1.ReshowDelay = 500;
           // Force the ToolTip text to be displayed whether or not the form is active.
           toolTip1.ShowAlways = true;
           toolTip1.ForeColor = Color.Green;
           toolTip1.UseAnimation = true;
           toolTip1.IsBalloon = true;
           toolTip1.BackColor = Color.LightBlue;
           // Pass  to the add item methos to display the tool tip Text.
           toolTip1.SetToolTip(ControlName, DisplayText);
       }
       public static void NotifyText()
       {
           // Creates a tray icon only to show a one-off info balloon. The second BalloonTipText
           // assignment replaces the first.
           NotifyIcon notifyIcon = new NotifyIcon();
           notifyIcon.BalloonTipText = "asdfsdf";
           notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;

           notifyIcon.BalloonTipText = "THIS IS DEVASP APPLICATION";
           notifyIcon.BalloonTipTitle = "DEVASP.NET";
           // Make the balloon visible, passing is its display length in milliseconds.
           notifyIcon.Visible = true;
           // The icon disposes itself whether the balloon is closed or clicked.
           notifyIcon.BalloonTipClosed += (s, ev) => notifyIcon.Dispose();
           notifyIcon.BalloonTipClicked += (s, ev) => notifyIcon.Dispose();
           notifyIcon.ShowBalloonTip(1000);

       }
       public static void search(TextBox Txt_Find, DataGridView dgv2)
       {
           String s1 = Txt_Find.Text;
           // Finds the next visible cell containing the box text, ignoring case, starting at the
           // shared cursor dgv2ri/dgv2ci. E.g. with three columns, a hit at row 2, column 1 leaves
           // the cursor at (2,2), so the next call continues there.
           for (int i = GlobalClass.dgv2ri; i < dgv2.Rows.Count; i++)
           {

               for (int j = GlobalClass.dgv2ci; j < dgv2.Columns.Count; j++)
               {
                   if (dgv2.Rows[i].Cells[j].Visible == true)
                   {
                       if (dgv2.Rows[i].Cells[j].Value != null)
                       {

                           // Both the cell text and the search text are upper-cased.
                           if (dgv2.Rows[i].Cells[j].Value.ToString().ToUpper().Contains(s1.ToUpper()) == true)
                           {
                               dgv2.CurrentCell = dgv2.Rows[i].Cells[j];
                               // Advancing past the hit stops a repeated call from landing on the
                               // same cell.
                               GlobalClass.dgv2ci++;

                               return;
                           }
                       }
                   }

                   // dgv2ci moves in step with j, so the stored cursor always matches the loop
                   // position.
                   GlobalClass.dgv2ci++;
               }

               GlobalClass.dgv2ri++;
               // Each new row is scanned from column 0.
               GlobalClass.dgv2ci = 0;
               // After the last row, a message marks one full pass and the cursor wraps to row 0;
               // this call then ends, and the next call starts again from the top.
               if (GlobalClass.dgv2ri == dgv2.Rows.Count)
               {
                   MessageBox.Show("Searching Completed", "Search text");
                   GlobalClass.dgv2ri = 0;
               }
           }

       }
       public static void searchX(string SearchStr, DataGridViewX dgv2)
       {
           string s1 = SearchStr.ToLower();
           string su1 = SearchStr.ToUpper();
           // Uses the same cursor walk as search, but hidden cells are included. The match is only
           // against the all-lower or all-upper form of the text, so 'abc' finds 'xabc' and 'ABC'
           // but not 'Abc'.
           for (int i = GlobalClass.dgv2ri; i < dgv2.Rows.Count; i++)
           {

               for (int j = GlobalClass.dgv2ci; j < dgv2.Columns.Count; j++)
               {
                   if (dgv2.Rows[i].Cells[j].Value != null && ((dgv2.Rows[i].Cells[j].Value.ToString().Contains(s1) == true) || (dgv2.Rows[i].Cells[j].Value.ToString().Contains(su1) == true)))
                   {
                       dgv2.CurrentCell = dgv2.Rows[i].Cells[j];
                       GlobalClass.dgv2ci++;

                       return;

                   }

                   GlobalClass.dgv2ci++;
               }

               GlobalClass.dgv2ri++;
               GlobalClass.dgv2ci = 0;
               if (GlobalClass.dgv2ri == dgv2.Rows.Count)
               {
                   MessageBox.Show("Searching Completed.");
                   GlobalClass.dgv2ri = 0;
               }
           }

       }

       #region "Decimal"
       public static void GridCellDecimal(DataGridViewDoubleInputColumn d1)
       {
           // Applies the shared quantity display format QntyDecP to the double-input column.
           d1.DisplayFormat = QntyDecP;

       }
       #endregion


       #region" Date Foramt Convertion"


       public static string mdate(string date1)
       {
           string d1 = date1;
           string day1;
           string month1;
           string year1;


           // Converts d/m/y text to MM/dd/yyyy, padding day and month to two digits, e.g.
           // '5/3/yyyy' gives '03/05/yyyy'. Fewer than three parts throws.
           string[] sp = d1.Split('/');
           if (sp[0].Length == 1)
           {
               day1 = "0" + sp[0].ToString();
           }
           else
           {
               day1 = sp[0].ToString();
           }

           if (sp[1].Length == 1)
           {
               month1 = "0" + sp[1].ToString();
           }
           else
           {
               month1 = sp[1].ToString();
           }
           year1 = sp[2].ToString();
           string finaldate = month1 + "/" + day1 + "/" + year1;
           // Keeping the first ten characters drops any time after a four-digit year, e.g.
           // '5/3/yyyy 10:20' gives '03/05/yyyy'. A result shorter than ten characters throws.
           finaldate = finaldate.Substring(0, 10);

           return finaldate;

       }
       public static string d2ddDate(string ddmmyyyyDate)
       {
           string d1 = ddmmyyyyDate;
           string day1;
           string month1;
           string year1;


           // Normalises d/m/y to dd/MM/yyyy with the same padding and ten-character cut as mdate,
           // but keeps the field order.
           string[] sp = d1.Split('/');
           if (sp[0].Length == 1)
           {
               day1 = "0" + sp[0].ToString();
           }
           else
           {
               day1 = sp[0].ToString();
           }


           if (sp[1].Length == 1)
           {
               month1 = "0" + sp[1].ToString();
           }
           else
           {
               month1 = sp[1].ToString();
           }
           year1 = sp[2].ToString();
           string finaldate = day1 + "/" + month1 + "/" + year1;
           finaldate = finaldate.Substring(0, 10);

           return finaldate;
       }



       public static string DDMMYYYY2YYYYMMDD(string DDMMYYYY)
       {
           string ddmmConvert = "";
           // Converts dd/MM/yyyy or dd-MM-yyyy to yyyy/MM/dd, e.g. '05-03-yyyy 10:20' gives
           // 'yyyy/03/05'. Input shorter than ten characters returns an empty string.
           if (DDMMYYYY.Length >= 10)
           {
               string d1 = DDMMYYYY;
               string day1, month1, year1;

               string[] sp = new string[] { };
               if (d1.Contains("/"))
               {
                   sp = d1.Split('/');
               }

               else if (d1.Contains("-"))
               {
                   sp = d1.Split('-');
               }
               // If neither separator is present, sp stays empty and this index throws.
               if (sp[0].Length == 1)
               {
                   day1 = "0" + sp[0].ToString();
               }
               else
               {
                   day1 = sp[0].ToString();
               }

               if (sp[1].Length == 1)
               {
                   month1 = "0" + sp[1].ToString();
               }
               else
               {
                   month1 = sp[1].ToString();
               }
               // Any time part after a space is dropped from the year.
               year1 = sp[2].ToString().Split(' ')[0];
               ddmmConvert = year1 + "/" + month1 + "/" + day1;
               ddmmConvert = ddmmConvert.Substring(0, 10);
           }
           return ddmmConvert;

       }

       public static string m2mmDate(string mmddyyyyDate)
       {
           string d1 = mmddyyyyDate;
           string day1;
           string month1;
           string year1;


           // Pads M/d/y to MM/dd/yyyy without reordering: part 0 is read as the month and part 1
           // as the day, and both go back in the same positions.
           string[] sp = d1.Split('/');
           if (sp[1].Length == 1)
           {
               day1 = "0" + sp[1].ToString();
           }
           else
           {
               day1 = sp[1].ToString();
           }

           if (sp[0].Length == 1)
           {
               month1 = "0" + sp[0].ToString();
           }
           else
           {
               month1 = sp[0].ToString();
           }
           year1 = sp[2].ToString();
           string finaldate = month1 + "/" + day1 + "/" + year1;
           finaldate = finaldate.Substring(0, 10);

           return finaldate;

       }

       public static string MDY_To_YMD(string mmddyyyyDate)
       {
           string d1 = mmddyyyyDate;
           string day1;
           string month1;
           string year1;


           // Converts M/d/y to yyyy-MM-dd with zero padding, dropping any time after the year,
           // e.g. '3/5/yyyy 10:20' gives 'yyyy-03-05'.
           string[] sp = d1.Split('/');
           if (sp[1].Length == 1)
           {
               day1 = "0" + sp[1].ToString();
           }
           else
           {
               day1 = sp[1].ToString();
           }

           if (sp[0].Length == 1)
           {
               month1 = "0" + sp[0].ToString();
           }
           else
           {
               month1 = sp[0].ToString();
           }
           year1 = sp[2].ToString().Split(' ')[0];
           string finaldate = year1 + "-" + month1 + "-" + day1;
           finaldate = finaldate.Substring(0, 10);

           return finaldate;

       }

       public static string M2mdate(string mmddyyyy)
       {
           string d1 = mmddyyyy;
           string day1;
           string month1;
           string year1;


           // Pads d/m/y to dd/MM/y. Unlike d2ddDate there is no ten-character cut, so a trailing
           // time part is kept, e.g. '5/3/yyyy 10:20' gives '05/03/yyyy 10:20'.
           string[] sp = d1.Split('/');
           if (sp[0].Length == 1)
           {
               day1 = "0" + sp[0].ToString();
           }
           else
           {
               day1 = sp[0].ToString();
           }

           if (sp[1].Length == 1)
           {
               month1 = "0" + sp[1].ToString();
           }
           else
           {
               month1 = sp[1].ToString();
           }
           year1 = sp[2].ToString();
           string finaldate = day1 + "/" + month1 + "/" + year1;
           return finaldate;

       }

       //MySql
       public static string YY2ddate(string yyyy_mm_dd)
       {
           string  day1;
           string  month1;
           string year1;
           // Splits on '-' and pads month and day to two digits, e.g. 'yyyy-3-5' gives
           // '05/03/yyyy'.
           string[] sp = yyyy_mm_dd.Split('-');
            if (sp[1].Length == 1)
           {
               month1 = "0" + sp[1].ToString();
           }
           else
           {
               month1 = sp[1].ToString();
           }
           if (sp[2].Length == 1)
           {
               day1 = "0" + sp[2].ToString();
           }
           else
           {
               day1 = sp[2].ToString();
           }

           year1 = sp[0].ToString();
           string finaldate = day1 + "/" + month1 + "/" + year1;
           return finaldate;
       }
       #endregion



       //-------------------------------------------------------------
       public static void DefinedDatagrid(DataGridView dg1)
       {
           dg1.BackgroundColor = Color.Blue;
           dg1.ColumnHeadersVisible = false;
           dg1.RowHeadersVisible = false;
           // Rebuilds dg1 as a headerless, read-only two-column list named Prd and Pak; add1 and
           // add2 read cells 0 and 1 by index.
           dg1.Columns.Clear();
           dg1.Columns.Add("Prd", "");
           dg1.Columns.Add("Pak", "");
           dg1.Columns[0].Width = 175;
           dg1.Columns[1].Width = 62;
           // The template height applies only to rows added after this call.
           dg1.RowTemplate.Height = 15;
           dg1.ReadOnly = true;
           dg1.AllowUserToAddRows = false;
           dg1.AllowUserToResizeRows = false;
           dg1.AllowUserToResizeColumns = false;
           dg1.BackgroundColor = Color.FromArgb(22, 196, 233);
           dg1.DefaultCellStyle.BackColor = Color.FromArgb(22, 196, 233);
           dg1.GridColor = Color.FromArgb(22, 196, 233);
           dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
       }
       public static void add1(DataGridView dgv1, DataGridView dgv2)
       {


           // Moves each selected, visible row of dgv1 to the end of dgv2, copying both cells as
           // text, then deletes the moved rows from dgv1.
           if (dgv1.Rows.Count == 0)
           {

           }
           else
           {
               for (int i = 0; i < dgv1.Rows.Count; i++)
               {
                   if (dgv1.Rows[i].Selected && dgv1.Rows[i].Visible == true)
                   {
                       dgv2.Rows.Add(1);
                       dgv2.Rows[dgv2.Rows.Count - 1].Cells[0].Value = dgv1.Rows[i].Cells[0].Value.ToString();
                       dgv2.Rows[dgv2.Rows.Count - 1].Cells[1].Value = dgv1.Rows[i].Cells[1].Value.ToString();
                       // The row is hidden rather than removed so that indices stay stable while
                       // the copy loop runs.
                       dgv1.Rows[i].Visible = false;

                   }



               }
               // y ends as the index of the last hidden row, or 0 if no row is hidden.
               int y;
               y = 0;
               for (int i = 0; i < dgv1.Rows.Count; i++)
               {
                   if (dgv1.Rows[i].Visible == false)
                   {
                       y = i;
                   }
               }




               // The cursor goes to the row after y, or to row 0 when y is the last row, before
               // the hidden rows are removed. Setting CurrentCell on a hidden row throws; the
               // catch absorbs that and leaves the cursor unchanged.
               if (dgv1.Rows[y].Index == dgv1.Rows.Count - 1)
               {
                   try
                   {
                       dgv1.CurrentCell = dgv1.Rows[0].Cells[0];
                   }
                   catch
                   {

                   }
               }

               else
               {
                   dgv1.CurrentCell = dgv1.Rows[y + 1].Cells[0];
               }

               for (int i = 0; i < dgv1.Rows.Count; i++)
               {
                   if (dgv1.Rows[i].Visible == false)
                   {
                       dgv1.Rows.Remove(dgv1.Rows[i]);
                       // Step back because the next row shifts down into index i.
                       i--;

                   }

               }

               // Once dgv2 holds more than eleven rows, its columns are narrowed to 162 and 52
               // pixels.
               if (true == dgv2.Rows.Count > 11)
               {
                   if (dgv2.Rows.Count > 11)
                   {
                       dgv2.Columns[0].Width = 162;
                       dgv2.Columns[1].Width = 52;

                   }
               }
           }
       }
       public static void add2(DataGridView dgv1, DataGridView dgv2)
       {


           // Moves every visible row of dgv1 to dgv2, whether or not it is selected.
           for (int i = 0; i < dgv1.Rows.Count; i++)
           {

               if (dgv1.Rows[i].Visible == true)
               {

                   dgv2.Rows.Add(1);
                   dgv2.Rows[dgv2.Rows.Count - 1].Cells[0].Value = dgv1.Rows[i].Cells[0].Value.ToString();
                   dgv2.Rows[dgv2.Rows.Count - 1].Cells[1].Value = dgv1.Rows[i].Cells[1].Value.ToString();
                   dgv1.Rows[i].Visible = false;


               }
           }

           // Clears dgv1 entirely, hidden rows included, once the copy is done.
           dgv1.Rows.Clear();
           if (dgv2.Rows.Count > 11)
           {
               dgv2.Columns[0].Width = 162;
               dgv2.Columns[1].Width = 52;

           }

       }


   }//End Class
}
