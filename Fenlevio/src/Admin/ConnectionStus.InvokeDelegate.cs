/*
 * Adds a private parameterless, void-returning delegate type to the ConnectionStus form.
 */
namespace Fenlevio.Admin
{
    using DevComponents.DotNetBar;
    using System.Windows.Forms;

    public partial class ConnectionStus : Form
    {
        private delegate void MyDelegate();
    }
}
