namespace Fenlevio.Login
{
    /// <summary>
    /// The voucher types the main menu opens a screen for (MenuForm.SendToPage); each value is the
    /// vctype its screen writes to the accounts tables.
    /// </summary>
    public enum Vctype
    {
        AutoSale = 1,
        BookEntry = 5,
        CashBook = 6,
        BankEntry = 8,
        ReceiptEntry = 9,
        PaymentEntry = 19
    }
}
