namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods
    {
        /// <summary>
        /// Stock types of invtran lines that this screen bills with negative amounts (the same
        /// codes PharmaPos tests as 8 and 11).
        /// </summary>
        private enum SaleType
        {
            SaleReturn = 8,
            Quotation = 11
        }

        /// <summary>
        /// The tax master's txaftdisc flag: 1 when tax is worked out after the discount, 0 when
        /// before it.
        /// </summary>
        private enum TaxType
        {
            TaxBefore = 0,
            TaxAfter = 1
        }
    }
}
