namespace Fenlevio.Reports
{
    /// <summary>
    /// Ledger With Details: the party ledger screen opened with its Details box ticked, so the
    /// ticked parties' ledgers come with their bill items (ProPtyLegerDtls) and print as
    /// PtyLegerDtlsWithPrds. The plain Party Ledger hides that box instead.
    /// </summary>
    public class PtyLegerDetail : PtyLeger
    {
        public PtyLegerDetail()
        {
            chkDtlsLedger.Checked = true;
            Text = "Ledger With Details";
        }
    }
}
