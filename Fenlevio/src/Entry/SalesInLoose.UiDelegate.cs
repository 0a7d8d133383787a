/*
 * Part of the SalesInLoose form that declares one nested delegate type.
 */
using DevComponents.DotNetBar;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Fits any parameterless method returning nothing; usable only inside SalesInLoose.
        /// </summary>
        private delegate void MyDelegate();
    }
}
