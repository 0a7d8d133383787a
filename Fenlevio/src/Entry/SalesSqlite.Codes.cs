namespace Fenlevio.Entry
{
    public partial class SalesSqlite
    {
        /// <summary>
        /// Stock types of a bill line (codes of the stktype table) for which taxcal leaves the
        /// line's amounts as they are: saleable stock moved to defective (a damage entry) and a
        /// purchase return.
        /// </summary>
        enum EnumVoucherType
        {
            DamageEntry = 3,
            PurchaseReturn = 4
        }
    }
}
