/*
 * Adds to the Payment form a private delegate type taking and returning nothing.
 */
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class Payment : System.Windows.Forms.Form {
		private delegate void MyDelegate();
    }
}
