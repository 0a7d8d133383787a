/*
 * Declares a private parameterless, void-returning delegate type nested in the PharmaOrd form.
 */
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaOrd : Form
    {
        private delegate void MyDelegate();
    }
}
