/*
 * Static storage for one path string, initially empty, and four DataTables, initially null,
 * reachable anywhere in the assembly.
 */
using System.Windows.Forms;
using System.Data;

namespace Fenlevio
{
    class TallyModule
    {
        public static string TallyBkupPath = "";
        public static DataTable EmpData;
        public static DataTable Vouchers;
        public static DataTable DayBook;
        public static DataTable masterData;
    }
}
