/*
 * Declares a private, parameterless, void delegate type nested inside the partial SalesSqlite
 * form.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Delegate declaration
        private delegate void MyDelegate();
        #endregion
    }
}
