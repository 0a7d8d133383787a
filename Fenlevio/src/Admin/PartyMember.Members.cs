namespace Fenlevio.Admin
{
    public partial class PartyMember
    {
        // Parameterless callback for Invoke, so the progress form is updated on the UI thread.
        private delegate void MyDelegate();
    }
}
