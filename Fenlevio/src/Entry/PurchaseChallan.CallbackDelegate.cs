/*
 * Nests a private delegate type inside the PurchaseChallan form's partial class.
 */
using DevComponents.DotNetBar;
using Ionic.Zip;
using Fenlevio;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Fits parameterless methods returning void.
        /// </summary>
        private delegate void MyDelegate();
    }
}
