/*
 * Holds static strings and decimals shared process-wide; every caller reads and writes the same
 * values.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio
{
    class GlobalClassCash
    {
        public GlobalClassCash()
        { }
        public static string dt = "";
        public static string Remarks = "";
        public static string vcno = "";
        /// <summary>
        /// Both amounts start at zero, equal to 0m.
        /// </summary>
        public static decimal dramt = Convert.ToDecimal(0);
        public static decimal cramt = Convert.ToDecimal(0);
    }
}
