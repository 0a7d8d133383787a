namespace Fenlevio.Entry
{
    public partial class GarmentPos
    {
        /// <summary>
        /// Stock types of a bill line (codes of the stktype table): a sale, a sale return and an
        /// exchanged defective item. Return and defective lines are billed with negative amounts.
        /// </summary>
        enum StypeCode
        {
            Sales = 1,
            SaleReturn = 8,
            ExcDefectStk = 11
        }

        /// <summary>
        /// The company's bill series (company.sbtype, GlobalClass.GlobalSbType) that a bill takes
        /// its invoice type from.
        /// </summary>
        enum SalesTypeCode
        {
            Counter = 1,
            InterState = 2,
            Office = 4,
            Depot = 5
        }

        /// <summary>
        /// Invoice types of a bill (invmaster.invtype): a plain bill, a credit bill (sale type 3)
        /// and the series of SalesTypeCode, which keep the same numbers.
        /// </summary>
        enum InvTypeCode
        {
            Normal = 0,
            Counter = 1,
            InterState = 2,
            Bill = 3,
            Office = 4,
            Depot = 5
        }
    }
}
