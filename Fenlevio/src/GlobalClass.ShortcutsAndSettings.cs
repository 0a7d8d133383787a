/*
 * Static WinForms helpers shared through the partial GlobalClass: they turn text names into menu
 * Shortcut values, handle key presses for rich text boxes and Enter/Escape navigation in
 * data-entry grids, and build today's date as text. They also check and lay out controls, set
 * navigation buttons for a record position, convert between quantities and Losecount values, and
 * read and write string settings under the application's per-user registry key. This part holds no
 * fields. The key and grid helpers take the event args from the caller's KeyPress or KeyDown
 * handler and work only by changing those args and the controls passed in. GetSetting and
 * SaveSetting both build the subkey path through FormRegKey, and SaveSetting writes only strings,
 * the one value type GetSetting returns. Both quantity converters read DecDvdr from elsewhere in
 * GlobalClass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data;
using System.Linq;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Matches str exactly and case-sensitively against the names of the Shortcut members it
        /// lists, and returns the member of the same name. Any other text, including null, an empty
        /// string or a different casing such as "ctrla", falls through to Shortcut.None. A null str
        /// raises no exception, because each string equality test with null is simply false.
        /// </summary>
        public static Shortcut ChkShortcut(string str)
        {
            // This starting value is the enum's zero value, and every branch below overwrites it
            // before returning.
            Shortcut sCut = new Shortcut(); 
            if (str == "Alt0")
            {
                sCut = Shortcut.Alt0;
                return sCut;
            }
            else if (str == "Alt1")
            {
                sCut = Shortcut.Alt1;
                return sCut;
            }
            else if (str == "Alt2")
            {
                sCut = Shortcut.Alt2;
                return sCut;
            }
            else if (str == "Alt3")
            {
                sCut = Shortcut.Alt3;
                return sCut;
            }
            else if (str == "Alt4")
            {
                sCut = Shortcut.Alt4;
                return sCut;
            }
            else if (str == "Alt5")
            {
                sCut = Shortcut.Alt5;
                return sCut;
            }
            else if (str == "Alt6")
            {
                sCut = Shortcut.Alt6;
                return sCut;
            }
            else if (str == "Alt7")
            {
                sCut = Shortcut.Alt7;
                return sCut;
            }
            else if (str == "Alt8")
            {
                sCut = Shortcut.Alt8;
                return sCut;
            }
            else if (str == "Alt9")
            {
                sCut = Shortcut.Alt9;
                return sCut;
            }
            else if (str == "AltF1")
            {
                sCut = Shortcut.AltF1;
                return sCut;
            }
            else if (str == "AltF2")
            {
                sCut = Shortcut.AltF2;
                return sCut;
            }
            else if (str == "AltF3")
            {
                sCut = Shortcut.AltF3;
                return sCut;
            }
            else if (str == "AltF4")
            {
                sCut = Shortcut.AltF4;
                return sCut;
            }
            else if (str == "AltF5")
            {
                sCut = Shortcut.AltF5;
                return sCut;
            }
            else if (str == "AltF6")
            {
                sCut = Shortcut.AltF6;
                return sCut;
            }
            else if (str == "AltF7")
            {
                sCut = Shortcut.AltF7;
                return sCut;
            }
            else if (str == "AltF8")
            {
                sCut = Shortcut.AltF8;
                return sCut;
            }
            else if (str == "AltF9")
            {
                sCut = Shortcut.AltF9;
                return sCut;
            }
            else if (str == "AltF10")
            {
                sCut = Shortcut.AltF10;
                return sCut;
            }
            else if (str == "AltF11")
            {
                sCut = Shortcut.AltF11;
                return sCut;
            }
            else if (str == "AltF12")
            {
                sCut = Shortcut.AltF12;
                return sCut;
            }
            else if (str == "AltBksp")
            {
                sCut = Shortcut.AltBksp;
                return sCut;
            }
            else if (str == "AltDownArrow")
            {
                sCut = Shortcut.AltDownArrow;
                return sCut;
            }
            else if (str == "AltLeftArrow")
            {
                sCut = Shortcut.AltLeftArrow;
                return sCut;
            }
            else if (str == "AltRightArrow")
            {
                sCut = Shortcut.AltRightArrow;
                return sCut;
            }
            else if (str == "AltUpArrow")
            {
                sCut = Shortcut.AltUpArrow;
                return sCut;
            }
            else if (str == "CtrlIns")
            {
                sCut = Shortcut.CtrlIns;
                return sCut;
            }
            else if (str == "CtrlA")
            {
                sCut = Shortcut.CtrlA;
                return sCut;
            }
            else if (str == "CtrlB")
            {
                sCut = Shortcut.CtrlB;
                return sCut;
            }
            else if (str == "CtrlC")
            {
                sCut = Shortcut.CtrlC;
                return sCut;
            }
            else if (str == "CtrlD")
            {
                sCut = Shortcut.CtrlD;
                return sCut;
            }
            else if (str == "CtrlE")
            {
                sCut = Shortcut.CtrlE;
                return sCut;
            }
            else if (str == "CtrlF")
            {
                sCut = Shortcut.CtrlF;
                return sCut;
            }
            else if (str == "CtrlG")
            {
                sCut = Shortcut.CtrlG;
                return sCut;
            }
            else if (str == "CtrlH")
            {
                sCut = Shortcut.CtrlH;
                return sCut;
            }
            else if (str == "CtrlI")
            {
                sCut = Shortcut.CtrlI;
                return sCut;
            }
            else if (str == "CtrlJ")
            {
                sCut = Shortcut.CtrlJ;
                return sCut;
            }
            else if (str == "CtrlK")
            {
                sCut = Shortcut.CtrlK;
                return sCut;
            }
            else if (str == "CtrlL")
            {
                sCut = Shortcut.CtrlL;
                return sCut;
            }
            else if (str == "CtrlM")
            {
                sCut = Shortcut.CtrlM;
                return sCut;
            }
            else if (str == "CtrlN")
            {
                sCut = Shortcut.CtrlN;
                return sCut;
            }
            else if (str == "CtrlO")
            {
                sCut = Shortcut.CtrlO;
                return sCut;
            }
            else if (str == "CtrlP")
            {
                sCut = Shortcut.CtrlP;
                return sCut;
            }
            else if (str == "CtrlQ")
            {
                sCut = Shortcut.CtrlQ;
                return sCut;
            }
            else if (str == "CtrlR")
            {
                sCut = Shortcut.CtrlR;
                return sCut;
            }
            else if (str == "CtrlS")
            {
                sCut = Shortcut.CtrlS;
                return sCut;
            }
            else if (str == "CtrlT")
            {
                sCut = Shortcut.CtrlT;
                return sCut;
            }
            else if (str == "CtrlU")
            {
                sCut = Shortcut.CtrlU;
                return sCut;
            }
            else if (str == "CtrlV")
            {
                sCut = Shortcut.CtrlV;
                return sCut;
            }
            else if (str == "CtrlW")
            {
                sCut = Shortcut.CtrlW;
                return sCut;
            }
            else if (str == "CtrlX")
            {
                sCut = Shortcut.CtrlX;
                return sCut;
            }
            else if (str == "CtrlY")
            {
                sCut = Shortcut.CtrlY;
                return sCut;
            }
            else if (str == "CtrlZ")
            {
                sCut = Shortcut.CtrlZ;
                return sCut;
            }
            else if (str == "F1")
            {
                sCut = Shortcut.F1;
                return sCut;
            }
            else if (str == "F2")
            {
                sCut = Shortcut.F2;
                return sCut;
            }
            else if (str == "F3")
            {
                sCut = Shortcut.F3;
                return sCut;
            }
            else if (str == "F4")
            {
                sCut = Shortcut.F4;
                return sCut;
            }
            else if (str == "F5")
            {
                sCut = Shortcut.F5;
                return sCut;
            }
            else if (str == "F6")
            {
                sCut = Shortcut.F6;
                return sCut;
            }
            else if (str == "F7")
            {
                sCut = Shortcut.F7;
                return sCut;
            }
            else if (str == "F8")
            {
                sCut = Shortcut.F8;
                return sCut;
            }
            else if (str == "F9")
            {
                sCut = Shortcut.F9;
                return sCut;
            }
            else if (str == "F10")
            {
                sCut = Shortcut.F10;
                return sCut;
            }
            else if (str == "F11")
            {
                sCut = Shortcut.F11;
                return sCut;
            }
            else if (str == "F12")
            {
                sCut = Shortcut.F12;
                return sCut;
            }
            else if (str == "CtrlF1")
            {
                sCut = Shortcut.CtrlF1;
                return sCut;
            }
            else if (str == "CtrlF2")
            {
                sCut = Shortcut.CtrlF2;
                return sCut;
            }
            else if (str == "CtrlF3")
            {
                sCut = Shortcut.CtrlF3;
                return sCut;
            }
            else if (str == "CtrlF4")
            {
                sCut = Shortcut.CtrlF4;
                return sCut;
            }
            else if (str == "CtrlF5")
            {
                sCut = Shortcut.CtrlF5;
                return sCut;
            }
            else if (str == "CtrlF6")
            {
                sCut = Shortcut.CtrlF6;
                return sCut;
            }
            else if (str == "CtrlF7")
            {
                sCut = Shortcut.CtrlF7;
                return sCut;
            }
            else if (str == "CtrlF8")
            {
                sCut = Shortcut.CtrlF8;
                return sCut;
            }
            else if (str == "CtrlF9")
            {
                sCut = Shortcut.CtrlF9;
                return sCut;
            }
            else if (str == "CtrlF10")
            {
                sCut = Shortcut.CtrlF10;
                return sCut;
            }
            else if (str == "CtrlF11")
            {
                sCut = Shortcut.CtrlF11;
                return sCut;
            }
            else if (str == "CtrlF12")
            {
                sCut = Shortcut.CtrlF12;
                return sCut;
            }
            else if (str == "ShiftF1")
            {
                sCut = Shortcut.ShiftF1;
                return sCut;
            }
            else if (str == "ShiftF2")
            {
                sCut = Shortcut.ShiftF2;
                return sCut;
            }
            else if (str == "ShiftF3")
            {
                sCut = Shortcut.ShiftF3;
                return sCut;
            }
            else if (str == "ShiftF4")
            {
                sCut = Shortcut.ShiftF4;
                return sCut;
            }
            else if (str == "ShiftF5")
            {
                sCut = Shortcut.ShiftF5;
                return sCut;
            }
            else if (str == "ShiftF6")
            {
                sCut = Shortcut.ShiftF6;
                return sCut;
            }
            else if (str == "ShiftF7")
            {
                sCut = Shortcut.ShiftF7;
                return sCut;
            }
            else if (str == "ShiftF8")
            {
                sCut = Shortcut.ShiftF8;
                return sCut;
            }
            else if (str == "ShiftF9")
            {
                sCut = Shortcut.ShiftF9;
                return sCut;
            }
            else if (str == "ShiftF10")
            {
                sCut = Shortcut.ShiftF10;
                return sCut;
            }
            else if (str == "ShiftF11")
            {
                sCut = Shortcut.ShiftF11;
                return sCut;
            }
            else if (str == "ShiftF12")
            {
                sCut = Shortcut.ShiftF12;
                return sCut;
            }
            else if (str == "CtrlShift0")
            {
                sCut = Shortcut.CtrlShift0;
                return sCut;
            }
            else if (str == "CtrlShift1")
            {
                sCut = Shortcut.CtrlShift1;
                return sCut;
            }
            else if (str == "CtrlShift2")
            {
                sCut = Shortcut.CtrlShift2;
                return sCut;
            }
            else if (str == "CtrlShift3")
            {
                sCut = Shortcut.CtrlShift3;
                return sCut;
            }
            else if (str == "CtrlShift4")
            {
                sCut = Shortcut.CtrlShift4;
                return sCut;
            }
            else if (str == "CtrlShift5")
            {
                sCut = Shortcut.CtrlShift5;
                return sCut;
            }
            else if (str == "CtrlShift6")
            {
                sCut = Shortcut.CtrlShift6;
                return sCut;
            }
            else if (str == "CtrlShift7")
            {
                sCut = Shortcut.CtrlShift7;
                return sCut;
            }
            else if (str == "CtrlShift8")
            {
                sCut = Shortcut.CtrlShift8;
                return sCut;
            }
            else if (str == "CtrlShift9")
            {
                sCut = Shortcut.CtrlShift9;
                return sCut;
            }
            else if (str == "CtrlShiftA")
            {
                sCut = Shortcut.CtrlShiftA;
                return sCut;
            }
            else if (str == "CtrlShiftB")
            {
                sCut = Shortcut.CtrlShiftB;
                return sCut;
            }
            else if (str == "CtrlShiftC")
            {
                sCut = Shortcut.CtrlShiftC;
                return sCut;
            }
            else if (str == "CtrlShiftD")
            {
                sCut = Shortcut.CtrlShiftD;
                return sCut;
            }
            else if (str == "CtrlShiftE")
            {
                sCut = Shortcut.CtrlShiftE;
                return sCut;
            }
            else if (str == "CtrlShiftF")
            {
                sCut = Shortcut.CtrlShiftF;
                return sCut;
            }
            else if (str == "CtrlShiftG")
            {
                sCut = Shortcut.CtrlShiftG;
                return sCut;
            }
            else if (str == "CtrlShiftH")
            {
                sCut = Shortcut.CtrlShiftH;
                return sCut;
            }
            else if (str == "CtrlShiftI")
            {
                sCut = Shortcut.CtrlShiftI;
                return sCut;
            }
            else if (str == "CtrlShiftJ")
            {
                sCut = Shortcut.CtrlShiftJ;
                return sCut;
            }
            else if (str == "CtrlShiftK")
            {
                sCut = Shortcut.CtrlShiftK;
                return sCut;
            }
            else if (str == "CtrlShiftL")
            {
                sCut = Shortcut.CtrlShiftL;
                return sCut;
            }
            else if (str == "CtrlShiftM")
            {
                sCut = Shortcut.CtrlShiftM;
                return sCut;
            }
            else if (str == "CtrlShiftN")
            {
                sCut = Shortcut.CtrlShiftN;
                return sCut;
            }
            else if (str == "CtrlShiftO")
            {
                sCut = Shortcut.CtrlShiftO;
                return sCut;
            }
            else if (str == "CtrlShiftP")
            {
                sCut = Shortcut.CtrlShiftP;
                return sCut;
            }
            else if (str == "CtrlShiftQ")
            {
                sCut = Shortcut.CtrlShiftQ;
                return sCut;
            }
            else if (str == "CtrlShiftR")
            {
                sCut = Shortcut.CtrlShiftR;
                return sCut;
            }
            else if (str == "CtrlShiftS")
            {
                sCut = Shortcut.CtrlShiftS;
                return sCut;
            }
            else if (str == "CtrlShiftT")
            {
                sCut = Shortcut.CtrlShiftT;
                return sCut;
            }
            else if (str == "CtrlShiftU")
            {
                sCut = Shortcut.CtrlShiftU;
                return sCut;
            }
            else if (str == "CtrlShiftV")
            {
                sCut = Shortcut.CtrlShiftV;
                return sCut;
            }
            else if (str == "CtrlShiftW")
            {
                sCut = Shortcut.CtrlShiftW;
                return sCut;
            }
            else if (str == "CtrlShiftX")
            {
                sCut = Shortcut.CtrlShiftX;
                return sCut;
            }
            else if (str == "CtrlShiftY")
            {
                sCut = Shortcut.CtrlShiftY;
                return sCut;
            }
            else if (str == "CtrlShiftZ")
            {
                sCut = Shortcut.CtrlShiftZ;
                return sCut;
            }
            else
            {
                // None is what menus use for "no shortcut", so an unknown name in a stored setting
                // leaves the item without a key.
                sCut = Shortcut.None;
                return sCut;
            }

        }

        /// <summary>
        /// Meant to be called from a KeyPress handler. It rewrites the typed character to upper or
        /// lower case and blocks further typing once the box holds len or more characters, while
        /// still letting backspace through.
        /// </summary>
        public static void UpperCaseRichTxt(RichTextBox Txt1, int len, bool IsUpper, KeyPressEventArgs e)
        {
            // The case change applies to every key, control characters included; ToUpper and
            // ToLower leave non-letters such as backspace unchanged.
            if (IsUpper == true)
                e.KeyChar = char.ToUpper(e.KeyChar);
            else
                e.KeyChar = char.ToLower(e.KeyChar);
            // The limit counts the text already in the box. With len 5 and text "ABCDE", 5 < 5 is
            // false, so the key is suppressed; with "ABCD" it passes.
            if (!(Txt1.Text.Length < len))
            {
                e.Handled = true;
                // Backspace, character code 8, is let through even at the limit, so the user can
                // still shorten full text.
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                }
            }
        }
        /// <summary>
        /// Checks whether the masked box holds a day/month/year date, and on a failed parse moves
        /// focus back to the box. The parsed value is not returned or stored, so moving focus is
        /// the only outward effect.
        /// </summary>
        public static void DateMask(MaskedTextBox m1)
        {
            try
            {
                // The exact format needs two-digit day and month and a four-digit year after
                // trimming. With a null provider, the current culture supplies the meaning of "/".
                DateTime d = DateTime.ParseExact(m1.Text.ToString().Trim(), "dd/MM/yyyy", null);
            }
            catch
            {
                // The bare catch treats any exception from the parse as a bad date, not only a
                // FormatException.
                m1.Focus();
            }

        }
        /// <summary>
        /// Returns today's date as day/month/year text, padding single-digit day and month with a
        /// leading zero.
        /// </summary>
        public static string Currentdate()
        {
            string d, m, csd;
            // Padding is decided by the length of the number's text, so only values 1 to 9 get a
            // "0" prefix.
            if (DateTime.Now.Day.ToString().Length == 1)
                d = "0" + DateTime.Now.Day.ToString();
            else
                d = DateTime.Now.Day.ToString();

            if (DateTime.Now.Month.ToString().Length == 1)
                m = "0" + DateTime.Now.Month.ToString();
            else
                m = DateTime.Now.Month.ToString();

            // Day 5 of month 3 gives "05/03/" followed by the year.
            csd = d.ToString() + "/" + m.ToString() + "/" + DateTime.Now.Year.ToString();
            return csd;
        }
        /// <summary>
        /// Writes today's date into the control's Text and attaches OnlyNumKeypress to its KeyPress
        /// event.
        /// </summary>
        public static void Currentdate(Control ControlName)
        {
            string d, m;
            if (DateTime.Now.Day.ToString().Length == 1)
                d = "0" + DateTime.Now.Day.ToString();
            else
                d = DateTime.Now.Day.ToString();

            if (DateTime.Now.Month.ToString().Length == 1)
                m = "0" + DateTime.Now.Month.ToString();
            else
                m = DateTime.Now.Month.ToString();


            // Unlike the string overload, this one puts the month first, so day 5 of month 3 gives
            // "03/05/" followed by the year.
            ControlName.Text = m.ToString() + "/" + d.ToString() + "/" + DateTime.Now.Year.ToString();
            // Each call adds one more subscription, so calling this twice on the same control
            // attaches the handler twice.
            ControlName.KeyPress += new KeyPressEventHandler(OnlyNumKeypress);
        }
        /// <summary>
        /// Builds a 10-character string of uppercase ASCII letters from a fresh Random created on
        /// each call.
        /// </summary>
        public static string RandomString()
        {


            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            for (int i = 0; i < 10; i++)
            {
                // NextDouble is in [0, 1), so 26 times it plus 65 lies in [65, 91) and floors to
                // 65 to 90, which are the codes for 'A' to 'Z'. A draw of 0.5 gives 13 + 65 = 78,
                // which is 'N'.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Returns false, focuses the box and shows ErrorMessage beside it when the text is empty.
        /// Otherwise it clears the provider's error for that box by setting an empty message and
        /// returns true. Text made only of spaces counts as filled.
        /// </summary>
        public static bool ValidateName(TextBox txt1, ErrorProvider erp1, string ErrorMessage)
        {

            bool returnValue = true;
            if (txt1.Text == "")
            {
                txt1.Focus();
                erp1.SetError(txt1, ErrorMessage);
                returnValue = false;
            }
            else
                erp1.SetError(txt1, "");
            return returnValue;

        }
        /// <summary>
        /// Builds a new two-panel status bar and adds it to the form. Each call adds another bar
        /// and does not replace an existing one.
        /// </summary>
        public static void StatusBarAdd(Form f1, string StatusBarMessage)
        {
            StatusBar sbar = new StatusBar();
            StatusBarPanel panel1 = new StatusBarPanel();
            StatusBarPanel panel2 = new StatusBarPanel();

            panel1.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Sunken;
            panel1.Text = StatusBarMessage;
            // Spring makes the message panel take the width the date panel does not use.
            panel1.AutoSize = StatusBarPanelAutoSize.Spring;

            panel2.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            // The tooltip records the time the bar was built, while the panel text shows today's
            // date in the culture's long format.
            panel2.ToolTipText = "Started: " + System.DateTime.Now.ToShortTimeString();
            panel2.Text = System.DateTime.Today.ToLongDateString();
            panel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;

            sbar.ShowPanels = true;
            sbar.Panels.Add(panel1);
            sbar.Panels.Add(panel2);
            // A StatusBar docks at the bottom by default, so no Dock or Location is set here.
            f1.Controls.Add(sbar);
        }
        /// <summary>
        /// Sets size and position in one call; the overload below changes only the size.
        /// </summary>
        public static void CtrlSizeLocation(Control c1, int SizeWidth, int SizeHeight, int LocationX, int LocationY)
        {
            c1.Size = new Size(SizeWidth, SizeHeight);
            c1.Location = new Point(LocationX, LocationY);
        }
        public static void CtrlSizeLocation(Control c1, int SizeWidth, int SizeHeight)
        {
            c1.Size = new Size(SizeWidth, SizeHeight);
        }

        /// <summary>
        /// KeyDown helper for entry grids. Escape drops a trailing row that is blank in column 0.
        /// Enter moves to the next visible cell, wraps to StartingColumnIndex on the next row, and
        /// appends a row from the last visible column of the last row.
        /// </summary>
        public static void EnterKeyInDataGridview(DataGridView dgv1, int StartingColumnIndex, KeyEventArgs e, object sender)
        {
            // Escape is not marked handled here, so the grid still gets the key after the trailing
            // blank row has been removed.
            if (e.KeyCode == Keys.Escape)
            {
                dgv1.Focus();
                if (dgv1.Rows.Count > 0)
                {
                    // The blank test always reads column 0, whatever StartingColumnIndex is, and
                    // only the last row is ever removed.
                    if (dgv1.Rows[dgv1.Rows.Count - 1].Cells[0].Value == null)
                    {
                        dgv1.Rows.Remove(dgv1.Rows[dgv1.Rows.Count - 1]);
                    }
                }
            }
            // The guard reads the row count from dgv1, while all navigation below works on sender
            // cast to a grid, so the caller is expected to pass the same grid for both.
            if (e.KeyCode == Keys.Return && dgv1.Rows.Count > 0)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.CurrentCell.RowIndex == dgv.Rows.Count - 1)
                {
                    // The branch after this test treats the current column as the last visible one
                    // when every column with a greater index is hidden. With columns 0 to 4 and
                    // only column 4 hidden, a current column of 3 qualifies.
                    if (dgv.CurrentCell.ColumnIndex == dgv.ColumnCount)
                    {;}
                    else if (dgv.Columns.Cast<DataGridViewColumn>().All(c => c.Index <= dgv.CurrentCell.ColumnIndex || !c.Visible))
                    {
                        // The last visible column (only hidden columns, if any, follow it) ends
                        // the row. A new row is added only if the current last row has a value in
                        // the starting column. Otherwise focus jumps back to that column on the
                        // same row, so empty rows do not pile up.
                        if (dgv.Rows[dgv.Rows.Count - 1].Cells[StartingColumnIndex].Value != null)
                        {
                            // Rows.Add(1) appends one empty row at the end, and CurrentCell is
                            // still on the old last row, so RowIndex + 1 is the new row.
                            dgv.Rows.Add(1);
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex + 1].Cells[StartingColumnIndex];
                            return;
                        }
                        else
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[StartingColumnIndex];
                            return;
                        }
                    }
                    else
                    {
                        // Hidden columns are skipped by probing up to nine cells ahead. A visible
                        // column follows (else the branch above ran), so no probe reaches past the
                        // last column. More than nine hidden cells in a row leaves the current
                        // cell unchanged.
                        if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 1].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 1];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 2].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 2];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 3].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 3];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 4].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 4];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 5].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 5];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 6].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 6];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 7].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 7];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 8].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 8];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 9].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 9];
                        }
                    }
                }
                else
                {
                    // On rows other than the last, the last visible column wraps to the next row,
                    // which always exists here.
                    if (dgv.Columns.Cast<DataGridViewColumn>().All(c => c.Index <= dgv.CurrentCell.ColumnIndex || !c.Visible))
                    {
                        dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex + 1].Cells[StartingColumnIndex];
                    }
                    else
                    {
                        // On inner rows only three cells ahead are tested for visibility. The
                        // fourth is taken without checking; a visible column follows, so it exists.
                        if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 1].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 1];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 2].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 2];
                        }
                        else if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 3].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 3];
                        }
                        else
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 4];
                        }
                    }
                }
                // The two return paths above skip this line, so Handled stays false when Enter
                // adds a row or jumps back to the starting column on the last row.
                e.Handled = true;
            }
            // Any key pressed with both Ctrl and Shift held is marked handled, whatever the key
            // is, and this test runs even after the Escape or Enter handling above.
            if (e.Control == true && e.Shift == true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as EnterKeyInDataGridview, but on rows other than the last, Enter re-selects the
        /// current cell instead of moving right. Hidden columns are not skipped on the last row,
        /// except that the last visible column ends it as the last column does.
        /// </summary>
        public static void EntKeyInDgvSameCell(DataGridView dgv1, int StartingColumnIndex, KeyEventArgs e, object sender)
        {
            // Escape behaves as in EnterKeyInDataGridview: the last row goes if its column 0 is
            // empty, and the key is not marked handled.
            if (e.KeyCode == Keys.Escape)
            {
                dgv1.Focus();
                if (dgv1.Rows.Count > 0)
                {
                    if (dgv1.Rows[dgv1.Rows.Count - 1].Cells[0].Value == null)
                    {
                        dgv1.Rows.Remove(dgv1.Rows[dgv1.Rows.Count - 1]);
                    }
                }
            }
            // As above, the row count comes from dgv1 while the moves act on sender.
            if (e.KeyCode == Keys.Return && dgv1.Rows.Count > 0)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.CurrentCell.RowIndex == dgv.Rows.Count - 1)
                {
                    if (dgv.CurrentCell.ColumnIndex == dgv.ColumnCount)
                    { ;}
                    else if (dgv.Columns.Cast<DataGridViewColumn>().All(c => c.Index <= dgv.CurrentCell.ColumnIndex || !c.Visible))
                    {
                        // A grid bound to a data source (the party list) takes no row from Rows.Add.
                        if (dgv.DataSource == null && dgv.Rows[dgv.Rows.Count - 1].Cells[StartingColumnIndex].Value != null)
                        {
                            dgv.Rows.Add(1);
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex + 1].Cells[StartingColumnIndex];
                            return;
                        }
                        else
                        {
                            dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[StartingColumnIndex];
                            return;
                        }
                    }
                    else
                        dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 1];
                   
                }
                else
                {
                    // Here the end of the row is the last column by index, ColumnCount - 1,
                    // whether or not it is visible, and it wraps to StartingColumnIndex on the
                    // next row.
                    if (dgv.CurrentCell.ColumnIndex == dgv.ColumnCount - 1)
                    {
                        dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex + 1].Cells[StartingColumnIndex];
                    }
                    else
                    {
                        // Assigning the cell that is already current keeps the selection where it
                        // is, so on inner rows Enter only moves at the last column.
                        dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex];
                    }
                }
                // As in the other handler, the last-row returns above leave Handled false.
                e.Handled = true;
            }
            if (e.Control == true && e.Shift == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enables or disables first/previous/next/last buttons for a record position, where
        /// CurrentRowIndex counts from 0 and RowsCount is the number of records. The first two
        /// tests only ever enable buttons, and the last two then override them at the ends.
        /// </summary>
        public static void ButtonStatus(System.Windows.Forms.Button ButtonTop, System.Windows.Forms.Button ButtonPrevious, System.Windows.Forms.Button ButtonNext, System.Windows.Forms.Button ButtonLast, int CurrentRowIndex, int RowsCount)
        {
            // A middle index such as 2 of 5 enables all four buttons, and focus is not moved.
            if (CurrentRowIndex < RowsCount - 1)
            {
                
                ButtonNext.Enabled = true;
                ButtonLast.Enabled = true;
            }
            if (CurrentRowIndex > 0)
            {
                ButtonPrevious.Enabled = true;
                ButtonTop.Enabled = true;
            }
            // The last-row test comes before the first-row test, so with a single record (index 0,
            // count 1) the last-row settings apply: Next and Last are disabled, and Previous and
            // Top are enabled.
            if (CurrentRowIndex == RowsCount - 1)
            {
                ButtonLast.Enabled = false; ;
                ButtonNext.Enabled = false; ;
                ButtonPrevious.Enabled = true;
                ButtonTop.Enabled = true;
                // At either end, focus moves to a button that is still enabled, pointing back into
                // the records.
                ButtonPrevious.Focus();
            }
            else if (CurrentRowIndex == 0)
            {
                ButtonLast.Enabled = true;
                ButtonNext.Enabled = true;
                ButtonPrevious.Enabled = false;
                ButtonTop.Enabled = false;
                ButtonNext.Focus();
            }
        }
        /// <summary>
        /// Maps a section name to its registry subkey path; the name is used as it stands, so a
        /// section containing backslashes becomes nested subkeys.
        /// </summary>
        static string FormRegKey(string sSect)
        {
            return sSect;
        }
        /// <summary>
        /// Stores Setting as a string value named Key in the Section subkey under the application's
        /// per-user registry key, creating the subkey when it is missing. Errors while writing the
        /// value are swallowed, so the caller gets no sign that the write failed.
        /// </summary>
        public static void SaveSetting(string Section, string Key, string Setting)
        {
            string sKey = FormRegKey(Section);
            // CreateSubKey opens the key for writing, or creates it if needed. It runs outside the
            // try, so an exception it throws reaches the caller.
            RegistryKey hKey = Application.UserAppDataRegistry.CreateSubKey(sKey);
            if (hKey == null)
                return;
            try
            {
                // Passing a string makes SetValue store a string value, which is the only kind
                // GetSetting returns as text.
                hKey.SetValue(Key, Setting);
            }
            catch
            {
                // The return inside catch still runs the finally block, so the key is closed on
                // both paths.
                return;
            }
            finally
            {
                // Closing releases the registry handle opened by CreateSubKey.
                hKey.Close();
            }
        }
     
        /// <summary>
        /// Converts a quantity whose integer part counts whole units and whose fractional part
        /// carries a count scaled by DecDvdr into a single Losecount. With Unit 12 and Qnty 3.5,
        /// the result is 3 * 12 + 0.5 * DecDvdr.
        /// </summary>
        public static decimal Qnty2Lose(decimal Qnty, decimal Unit)//qnty unit multiply and convert in losecounts
        {
            // Any Unit of 1 or less, zero and negatives included, is treated as 1, so the whole
            // part passes through unscaled.
            if ((Unit) <= 1)
            {
                Unit = 1;
            }
            // Truncate rounds toward zero, so a negative quantity such as -3.5 splits into -3 and
            // -0.5, and both parts keep the sign.
            decimal Losecount = System.Math.Truncate(Qnty) * Unit + (Qnty - System.Math.Truncate(Qnty)) * DecDvdr;
            return Losecount;
        }
        /// <summary>
        /// Reverses Qnty2Lose. The whole units come from the truncated quotient of Qnty by Unit,
        /// and the remainder divided by DecDvdr becomes the fractional part. With Unit 12, 3.5 goes
        /// to 36 + 0.5 * DecDvdr, and the return trip gives 3 + 0.5 while 0.5 * DecDvdr is less
        /// than 12.
        /// </summary>
        public static decimal Lose2Qnty(decimal Qnty, decimal Unit)//qnty unit division and convert in losecounts
        {
            decimal Losecount = 0;
            // The same clamp as Qnty2Lose keeps both directions using the same divisor, and it
            // avoids dividing by zero when Unit is 0.
            if ((Unit) <= 1)
            {
                Unit = 1;
            }
            // When the scaled remainder comes out exactly equal to Unit, the result rolls over to
            // the next whole unit rather than carrying a fraction as large as a whole unit.
            if (((Qnty % Unit) / DecDvdr) == Unit)
            {
                Losecount = System.Math.Truncate(Qnty/Unit) + 1;
            }
            else
            {
                // With Unit 12 and Qnty 40, Truncate(40 / 12) is 3 and 40 % 12 is 4, so the result
                // is 3 + 4 / DecDvdr.
                Losecount = System.Math.Truncate(Qnty / Unit) + ((Qnty % Unit) / DecDvdr);
            }
            return Losecount;
        }
        /// <summary>
        /// Replaces every apostrophe in the current cell's edited text with the character of code
        /// 180 and writes the result to the cell's Value. Text without an apostrophe is left as it
        /// is.
        /// </summary>
        public static void ReplCharGrid(DataGridView DatagridViewName)
        {

            if (DatagridViewName.CurrentCell.EditedFormattedValue.ToString().Contains("\'"))
            {
                // Convert.ToChar(180) gives the character with code 180, used here as a
                // one-character replacement string.
                string s1 = Convert.ToChar(180).ToString();
                // Replace swaps every apostrophe, not only the first, and the result is taken from
                // the edited text, so it includes what the user has typed but not yet committed.
                DatagridViewName.CurrentCell.Value = DatagridViewName.CurrentCell.EditedFormattedValue.ToString().Replace("\'", s1);
            }

        }
        /// <summary>
        /// Reads a string value named Key from the Section subkey under the application's per-user
        /// registry key. It returns Default when the subkey or the value is missing, and null when
        /// the stored value is not a string.
        /// </summary>
        public static string GetSetting(string Section, string Key, string Default)
        {

            // A null Default becomes an empty string, so a missing subkey or value never returns
            // null through the default.
            if (Default == null)
                Default = "";

            string sKey = FormRegKey(Section);
            // OpenSubKey opens the key read-only and returns null when it does not exist; it never
            // creates the key, unlike SaveSetting.
            RegistryKey hKey = Application.UserAppDataRegistry.OpenSubKey(sKey);
            if (hKey != null)
            {
                object oVal;
                // GetValue gives back Default when the named value is absent. The key is closed
                // before oVal is checked, because the value has already been read.
                oVal = hKey.GetValue(Key, Default);
                hKey.Close();
                if (oVal != null)
                {
                    // Values of other registry types, such as numbers or binary data, come back as
                    // non-string objects and give null, not Default.
                    if (!(oVal is string))
                        return null;
                    return (string)oVal;
                }
                else
                    return null;
            }
            // Only a missing subkey reaches this line, and Default here is never null because of
            // the check at the top.
            return Default;

        }

    }
}
