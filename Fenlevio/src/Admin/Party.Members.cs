using System.Data.SqlClient;

namespace Fenlevio.Admin
{
    public partial class Party
    {
        // The command that marks the current party deleted (brnDelete).
        private SqlCommand Cmd_Delete;

        // Parameterless callback for Invoke, so the progress form is updated on the UI thread.
        private delegate void MyDelegate();
    }
}
