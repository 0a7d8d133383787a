/*
 * Declares a private, parameterless, void-returning delegate type nested inside the Resturant
 * form.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Media;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        private delegate void MyDelegate();
    }
}
