/*
 * Adds a nested parameterless, void-returning delegate type to the partial form class.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        private delegate void MyDelegate();
    }
}
