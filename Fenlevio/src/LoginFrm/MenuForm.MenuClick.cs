/*
 * Maps a text key to one of this form's click handlers and builds a WinForms MenuItem wired to
 * that handler, so menus can be assembled from string data instead of direct method references.
 * The only state involved is the form instance itself: each EventHandler built here is bound to
 * this form, so the handler runs against this form's members when the item is clicked. Keys are
 * tested one after another from top to bottom, and the first exact match decides the handler. Any
 * key that matches nothing still yields a working item, wired to NoneClick. No call order is
 * required: the method reads no field and changes none, so it can be called any number of times,
 * in any order.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a new MenuItem on every call, with MnuTxt as its caption, s1 as its shortcut,
        /// and a Click handler chosen by MnuClick. It never returns null: every branch ends in a
        /// constructor call followed by a return, and the last lines give the result for keys that
        /// match nothing. Example: MenuClick("Exit", "ExitClick", Shortcut.None) fails the first
        /// three tests, matches the fourth, and returns an item whose click runs ExitClick. Two
        /// calls with the same arguments give two separate items, each holding its own delegate.
        /// </summary>
        private MenuItem MenuClick(string MnuTxt, string MnuClick, Shortcut s1)
        {

            // menuItem is only a local holder for the item about to be returned. Every path assigns it
            // right before its return, so no path returns it unassigned.
            MenuItem menuItem;
            // String == in C# is an ordinal, case-sensitive comparison that accepts null, so a
            // null or empty MnuClick matches none of these tests and reaches the NoneClick
            // fallback at the end without throwing. Leading or trailing spaces also stop a match,
            // so "SetupClick " falls through to NoneClick as well.
            if (MnuClick == "SetupClick")
            {
                // new EventHandler(SetupClick) binds the instance method to this form. This
                // compiles only because SetupClick has the (object, EventArgs) shape that
                // EventHandler requires. The handler is not run here; it is only stored, and it
                // runs later when the user picks the item or presses its shortcut.
                menuItem = new MenuItem(MnuTxt, new EventHandler(SetupClick), s1);
                // Returning at once ends the search, so the first block whose literal equals
                // MnuClick decides the result. If a key is tested in more than one place, only its
                // earliest test can ever take effect. To change what an existing key does, edit
                // its first occurrence.
                return menuItem;
            }
            // In most blocks the string literal is spelled like the handler method it binds, but
            // the two are tied only by this pairing. Renaming the handler method keeps existing
            // callers working as long as the literal stays the same. Changing the literal breaks
            // every caller that passes the old text, and those callers silently fall through to
            // NoneClick.
            if (MnuClick == "IndentClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(IndentClick), s1);
                return menuItem;
            }
            // Position in the chain sets the cost of a lookup. "SetupClick" needs one comparison
            // and "PrintSetupClick" needs three. A key placed further down is compared against
            // every literal above it before it is found.
            if (MnuClick == "PrintSetupClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrintSetupClick), s1);
                return menuItem;
            }
            // MnuTxt is passed to the MenuItem constructor untouched. It is not trimmed, checked
            // or translated, so an empty caption gives an item with no visible text. WinForms
            // draws a MenuItem whose text is "-" as a separator line, even though the item still
            // carries this handler.
            if (MnuClick == "ExitClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ExitClick), s1);
                return menuItem;
            }
            // s1 is handed to the MenuItem as given. Shortcut.None gives an item with no key
            // combination. The method does not check whether two items receive the same shortcut,
            // so that is left to whoever builds the menu.
            if (MnuClick == "BackupClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BackupClick), s1);
                return menuItem;
            }
            // Each returned item's delegate holds a reference to this form. The form therefore
            // stays reachable for as long as any item built here is kept. That is also why the
            // handler can use the form's own fields when it is clicked.
            if (MnuClick == "UpdPtyLeaserClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UpdPtyLeaserClick), s1);
                return menuItem;
            }
            if (MnuClick == "RestoreLeaserClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RestoreLeaserClick), s1);
                return menuItem;
            }
            if (MnuClick == "UpdFinsNxtYrClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UpdFinsNxtYrClick), s1);
                return menuItem;
            }
            // Moving a block to another position in the chain changes only how many comparisons
            // are needed to reach it, provided no block above the new position tests the same
            // string. Keys are not sorted, so find a key by searching for its literal rather than
            // by expecting alphabetical order.
            if (MnuClick == "ProdMergeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ProdMergeClick), s1);
                return menuItem;
            }
            if (MnuClick == "SuplPrdMapingClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SuplPrdMapingClick), s1);
                return menuItem;
            }
            if (MnuClick == "WinColorClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(WinColorClick), s1);
                return menuItem;
            }
            if (MnuClick == "DefColorClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DefColorClick), s1);
                return menuItem;
            }
            // Matching is whole-string equality, not prefix matching. "SaleInvClick" and
            // "SaleInvBarcodeClick" therefore never collide, and their relative order does not
            // matter. Passing "SaleInv" alone matches neither block and ends at NoneClick.
            if (MnuClick == "SaleInvClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleInvClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleInvBarcodeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleInvBarcodeClick), s1);
                return menuItem;
            }
            // "LocSaleInvClick" contains "SaleInvClick" as a substring but is still a separate
            // exact key. Each of these three sale-invoice keys picks only its own handler.
            if (MnuClick == "LocSaleInvClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(LocSaleInvClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleChalClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleChalClick), s1);
                return menuItem;
            }
            if (MnuClick == "PosChallanClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PosChallanClick), s1);
                return menuItem;
            }
            // The upper-case key "CompanyClick" is matched here, as the eighteenth test. Further
            // down, the lower-case key "companyClick" is bound to this same CompanyClick method,
            // so both spellings produce items whose click does the same thing.
            if (MnuClick == "CompanyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdCompanyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdCompanyClick), s1);
                return menuItem;
            }
            if (MnuClick == "ProductCategoryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ProductCategoryClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleOrdEstClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleOrdEstClick), s1);
                return menuItem;
            }
            if (MnuClick == "SchemeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SchemeClick), s1);
                return menuItem;
            }
            if (MnuClick == "RateChangeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RateChangeClick), s1);
                return menuItem;
            }
            // Worked example: for MnuClick = "PosClick" the twenty-three tests above all compare
            // unequal, this twenty-fourth test matches, and the caller gets an item bound to
            // PosClick. For "posclick" this test fails, because the comparison is case-sensitive,
            // and the search continues downward.
            if (MnuClick == "PosClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PosClick), s1);
                return menuItem;
            }
            if (MnuClick == "PharmaMultyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PharmaMultyClick), s1);
                return menuItem;
            }
            if (MnuClick == "PharmaSingleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PharmaSingleClick), s1);
                return menuItem;
            }
            if (MnuClick == "JournalEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(JournalEntryClick), s1);
                return menuItem;
            }
            // Case inside a key matters too. "BarCodeClick" here and "BarcodeGenrationClick" a few
            // blocks below differ in the capital C. A caller that writes "BarcodeClick" matches
            // neither and gets the NoneClick item.
            if (MnuClick == "BarCodeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BarCodeClick), s1);
                return menuItem;
            }
            if (MnuClick == "TrialClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(TrialClick), s1);
                return menuItem;
            }
            if (MnuClick == "RptProductClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RptProductClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailySummaryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailySummaryClick), s1);
                return menuItem;
            }
            if (MnuClick == "SummaryChartClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SummaryChartClick), s1);
                return menuItem;
            }
            if (MnuClick == "IssueReportClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(IssueReportClick), s1);
                return menuItem;
            }
            // "PurInvClick" is the thirty-fourth test, so a lookup for it performs thirty-four
            // string comparisons before the item is built. Keys that are used often could be found
            // with fewer comparisons if their blocks sat higher in the chain, and the result would
            // not change.
            if (MnuClick == "PurInvClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurInvClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurToSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurToSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurChalClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurChalClick), s1);
                return menuItem;
            }
            if (MnuClick == "OrderGenClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(OrderGenClick), s1);
                return menuItem;
            }
            if (MnuClick == "OrderGenCompClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(OrderGenCompClick), s1);
                return menuItem;
            }
            if (MnuClick == "BarcodeGenrationClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BarcodeGenrationClick), s1);
                return menuItem;
            }
            // Each block builds the item only after its test has matched. Keys that do not match
            // therefore cause no allocation, and exactly one MenuItem and one delegate are created
            // per call, whichever branch returns.
            if (MnuClick == "BankEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BankEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "PaymentEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PaymentEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailyRegPurClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailyRegPurClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurchaseHistoryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurchaseHistoryClick), s1);
                return menuItem;
            }
            if (MnuClick == "CategoryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CategoryClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailyRegSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailyRegSaleClick), s1);
                return menuItem;
            }
            // Keys must include the trailing "Click" exactly as written. "SaleReportAll" without
            // the suffix does not match this block, or any other, and goes to NoneClick.
            if (MnuClick == "SaleReportAllClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleReportAllClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleRegisterLocalClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleRegisterLocalClick), s1);
                return menuItem;
            }
            if (MnuClick == "CompWiseInvClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompWiseInvClick), s1);
                return menuItem;
            }
            if (MnuClick == "CashEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CashEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "ReceiptEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ReceiptEntryClick), s1);
                return menuItem;
            }
            // This lower-case spelling is routed to CompanyClick, the same handler as
            // "CompanyClick" above. Because the comparison is ordinal, the two strings count as
            // different keys, and each one needs its own test.
            if (MnuClick == "companyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return menuItem;
            }
            // Adding a new menu action means adding a block with a new literal and a form method
            // of signature (object, EventArgs), placed anywhere before the final fallback. If it
            // is placed after the fallback it is never reached, because the fallback returns for
            // every key.
            if (MnuClick == "SalesManStockClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesManStockClick), s1);
                return menuItem;
            }
            if (MnuClick == "BarcodeAdjuctmentClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BarcodeAdjuctmentClick), s1);
                return menuItem;
            }
            if (MnuClick == "StockAdjuctmentClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockAdjuctmentClick), s1);
                return menuItem;
            }
            if (MnuClick == "RcmClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RcmClick), s1);
                return menuItem;
            }
            if (MnuClick == "StockGroupClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockGroupClick), s1);
                return menuItem;
            }
            if (MnuClick == "FirstMovClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(FirstMovClick), s1);
                return menuItem;
            }
            // The method does not check that MnuTxt and MnuClick belong together. A caption can be
            // paired with any key, and the item shows whatever text it was given while running the
            // handler chosen by the key.
            if (MnuClick == "CashBookClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CashBookClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdAnalysisClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdAnalysisClick), s1);
                return menuItem;
            }
            if (MnuClick == "ZeroStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ZeroStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdSummaryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdSummaryClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurchaseSaleSummaryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurchaseSaleSummaryClick), s1);
                return menuItem;
            }
            if (MnuClick == "StockStatementClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockStatementClick), s1);
                return menuItem;
            }
            if (MnuClick == "CategoryStkStmClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CategoryStkStmClick), s1);
                return menuItem;
            }
            if (MnuClick == "SalesManRptStockClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesManRptStockClick), s1);
                return menuItem;
            }
            if (MnuClick == "CompsStockStmtClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompsStockStmtClick), s1);
                return menuItem;
            }
            if (MnuClick == "GrpsStockStmtClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GrpsStockStmtClick), s1);
                return menuItem;
            }
            // Most keys in this part of the chain are short and differ only in small ways, such as
            // "StockHoldClick" against "StockHoldValueClick". Whole-string equality keeps them
            // apart, so an item bound to one cannot trigger the other.
            if (MnuClick == "StockHoldClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockHoldClick), s1);
                return menuItem;
            }
            if (MnuClick == "StockHoldValueClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockHoldValueClick), s1);
                return menuItem;
            }
            if (MnuClick == "NegatveStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(NegatveStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "NegStkBatchClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(NegStkBatchClick), s1);
                return menuItem;
            }
            if (MnuClick == "BatchClStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BatchClStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "ShortExpiryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ShortExpiryClick), s1);
                return menuItem;
            }
            if (MnuClick == "DefectiveStockClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DefectiveStockClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleOrderEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleOrderEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailyPurchClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailyPurchClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailySaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailySaleClick), s1);
                return menuItem;
            }
            // "SManSaleClick" is the seventy-eighth test. A key that matches nothing passes all
            // 190 tests before reaching the fallback, and that is the longest path through this
            // method.
            if (MnuClick == "SManSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SManSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "CompanyWiseStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompanyWiseStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "CompsSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompsSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "DoctorSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DoctorSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "InvoiceWiseSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(InvoiceWiseSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "ColStatementClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ColStatementClick), s1);
                return menuItem;
            }
            if (MnuClick == "PaymentStatementClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PaymentStatementClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrescriptionRegisterClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrescriptionRegisterClick), s1);
                return menuItem;
            }
            if (MnuClick == "TaxWiseSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(TaxWiseSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdWiseSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdWiseSaleClick), s1);
                return menuItem;
            }
            // Neighbouring keys such as "SalesDisRptClick" and "SalesDiscountClick" bind different
            // handlers, so a caller that mixes up the two strings still gets a valid item, just
            // wired to the other handler. Nothing here flags the mix-up.
            if (MnuClick == "SalesDisRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesDisRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "SalesDiscountClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesDiscountClick), s1);
                return menuItem;
            }
            if (MnuClick == "MismatchSaleBillsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(MismatchSaleBillsClick), s1);
                return menuItem;
            }
            // Digits are ordinary characters in these comparisons. "H1PrdsClick" must be passed
            // with the digit one and a capital H, and any other form of it ends at NoneClick.
            if (MnuClick == "H1PrdsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(H1PrdsClick), s1);
                return menuItem;
            }
            if (MnuClick == "DoctorPrescriptionClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DoctorPrescriptionClick), s1);
                return menuItem;
            }
            if (MnuClick == "InvoiceWisePurClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(InvoiceWisePurClick), s1);
                return menuItem;
            }
            if (MnuClick == "TaxWisePurClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(TaxWisePurClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdWisePurClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdWisePurClick), s1);
                return menuItem;
            }
            if (MnuClick == "SupplierWisePurClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SupplierWisePurClick), s1);
                return menuItem;
            }
            if (MnuClick == "MrpChangePrdsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(MrpChangePrdsClick), s1);
                return menuItem;
            }
            // Only MnuClick affects which handler is chosen. Neither MnuTxt nor s1 is consulted in
            // any test, so two items can carry identical captions and shortcuts while running
            // different handlers.
            if (MnuClick == "MrpTotalPurchClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(MrpTotalPurchClick), s1);
                return menuItem;
            }
            if (MnuClick == "SupplierWiseSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SupplierWiseSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "PartyClstkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PartyClstkClick), s1);
                return menuItem;
            }
            if (MnuClick == "UserSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UserSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "ImportDataClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ImportDataClick), s1);
                return menuItem;
            }
            if (MnuClick == "ItemSalesReturnClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ItemSalesReturnClick), s1);
                return menuItem;
            }
            if (MnuClick == "ProfitAndLossClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ProfitAndLossClick), s1);
                return menuItem;
            }
            if (MnuClick == "ProductsSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ProductsSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "GrpsSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GrpsSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "BToBClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BToBClick), s1);
                return menuItem;
            }
            // Each block works on its own and shares no variable except the local menuItem.
            // Deleting one block affects only its key, which then falls through to later tests or
            // to NoneClick, and leaves every other key unchanged.
            if (MnuClick == "PurchaseDetailsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurchaseDetailsClick), s1);
                return menuItem;
            }
            if (MnuClick == "GSTChkListClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GSTChkListClick), s1);
                return menuItem;
            }
            if (MnuClick == "GSTPurchClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GSTPurchClick), s1);
                return menuItem;
            }
            if (MnuClick == "GSTSalesClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GSTSalesClick), s1);
                return menuItem;
            }
            if (MnuClick == "ScheduleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ScheduleClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurchaseRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurchaseRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "SupplierClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SupplierClick), s1);
                return menuItem;
            }
            if (MnuClick == "SupplierCompClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SupplierCompClick), s1);
                return menuItem;
            }
            if (MnuClick == "SalesRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleRtnClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleRtnClick), s1);
                return menuItem;
            }
            // A key that also appears further down still binds here, because this earlier block
            // returns first. The blocks below with the same literal never change the outcome for
            // that key.
            if (MnuClick == "BankPassClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BankPassClick), s1);
                return menuItem;
            }
            if (MnuClick == "PdtlsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PdtlsClick), s1);
                return menuItem;
            }
            if (MnuClick == "CashEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CashEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "VatChkListClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(VatChkListClick), s1);
                return menuItem;
            }
            if (MnuClick == "PriceCheckListClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PriceCheckListClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleRtnRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleRtnRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "GST3BClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GST3BClick), s1);
                return menuItem;
            }
            // Upper-case abbreviations are matched as written. "GSTR4Click" and "GST3BClick" need
            // those capitals, while "GstUploadClick" a little further on uses mixed case. Each key
            // has to be copied exactly as it appears in its literal.
            if (MnuClick == "GSTR4Click")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GSTR4Click), s1);
                return menuItem;
            }
            if (MnuClick == "SearchTaxpayerClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SearchTaxpayerClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurReconExelClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurReconExelClick), s1);
                return menuItem;
            }
            if (MnuClick == "GstUploadClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GstUploadClick), s1);
                return menuItem;
            }
            if (MnuClick == "PriceClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PriceClick), s1);
                return menuItem;
            }
            if (MnuClick == "PendingOrdersClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PendingOrdersClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurOrderEntryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurOrderEntryClick), s1);
                return menuItem;
            }
            if (MnuClick == "ReminderClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ReminderClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "DailyRegisterClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DailyRegisterClick), s1);
                return menuItem;
            }
            if (MnuClick == "MembSaleClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(MembSaleClick), s1);
                return menuItem;
            }
            if (MnuClick == "CategorySalesClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CategorySalesClick), s1);
                return menuItem;
            }
            // The chosen handler is fixed once the item is built. Later changes to the string the
            // caller passed have no effect on an item that was already returned, because only the
            // delegate is kept, not the key.
            if (MnuClick == "PurchaseValueClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurchaseValueClick), s1);
                return menuItem;
            }
            if (MnuClick == "StockAdjRptClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(StockAdjRptClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdsCloseStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdsCloseStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "PrdsTypeStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PrdsTypeStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "RacksCloseStkClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RacksCloseStkClick), s1);
                return menuItem;
            }
            if (MnuClick == "BatchAnalysisClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BatchAnalysisClick), s1);
                return menuItem;
            }
            if (MnuClick == "DiffUnitClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DiffUnitClick), s1);
                return menuItem;
            }
            if (MnuClick == "HsnMergeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(HsnMergeClick), s1);
                return menuItem;
            }
            // "RptPartysClick" is matched here, as the 146th test. Any test for the same literal
            // further down is reached only after this block has already returned for that key.
            if (MnuClick == "RptPartysClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RptPartysClick), s1);
                return menuItem;
            }

            // "GeneralLegerClick" is the 147th test. The key must use this exact spelling, and any
            // other spelling ends at the NoneClick fallback.
            if (MnuClick == "GeneralLegerClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GeneralLegerClick), s1);
                return menuItem;
            }
            if (MnuClick == "BankPassClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(BankPassClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurRtnClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurRtnClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurRtnAllPartyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurRtnAllPartyClick), s1);
                return menuItem;
            }

            // "LedgerClick" and "LedgerDtlsClick" are separate exact keys, and neither is a prefix
            // match for the other. A lookup for "LedgerClick" takes 151 comparisons, since it is
            // the 151st test.
            if (MnuClick == "LedgerClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(LedgerClick), s1);
                return menuItem;
            }
            if (MnuClick == "LedgerDtlsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(LedgerDtlsClick), s1);
                return menuItem;
            }
            if (MnuClick == "SalesManClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SalesManClick), s1);
                return menuItem;
            }
            if (MnuClick == "DoctorClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DoctorClick), s1);
                return menuItem;
            }
            if (MnuClick == "RptPartysClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(RptPartysClick), s1);
                return menuItem;
            }
            if (MnuClick == "QueryClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(QueryClick), s1);
                return menuItem;
            }
            if (MnuClick == "ChangePwdClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ChangePwdClick), s1);
                // The form's own methods are the only possible targets. Every handler named in
                // this chain has to be a method reachable on this form, or the file does not
                // compile, so adding a key for a missing method fails at build time rather than at
                // run time.
                return menuItem;
            }
            if (MnuClick == "UserClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UserClick), s1);
                return menuItem;
            }
            if (MnuClick == "GroupInfoClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GroupInfoClick), s1);
                return menuItem;
            }
            if (MnuClick == "GoodsIssueClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GoodsIssueClick), s1);
                return menuItem;
            }
            if (MnuClick == "IssueProductsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(IssueProductsClick), s1);
                return menuItem;
            }
            if (MnuClick == "SaleDebitNoteClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SaleDebitNoteClick), s1);
                return menuItem;
            }
            if (MnuClick == "CompanyClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return menuItem;
            }
            if (MnuClick == "PartyMemberClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PartyMemberClick), s1);
                return menuItem;
            }
            if (MnuClick == "MemberInformationClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(MemberInformationClick), s1);
                return menuItem;
            }
            if (MnuClick == "UserClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UserClick), s1);
                return menuItem;
            }
            if (MnuClick == "ProductClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ProductClick), s1);
                return menuItem;
            }
            if (MnuClick == "TaxClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(TaxClick), s1);
                return menuItem;
            }
            // "FinancilaClick" matches only this exact spelling. A caller that spells the key any
            // other way reaches NoneClick instead, and no error is reported.
            if (MnuClick == "FinancilaClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(FinancilaClick), s1);
                return menuItem;
            }
            if (MnuClick == "GodownInfoClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(GodownInfoClick), s1);
                return menuItem;
            }
            if (MnuClick == "UpdateProgrammeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UpdateProgrammeClick), s1);
                return menuItem;
            }
            if (MnuClick == "QuickSupportClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(QuickSupportClick), s1);
                return menuItem;
            }
            if (MnuClick == "SendSMSClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SendSMSClick), s1);
                return menuItem;
            }
            if (MnuClick == "SendEmailClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(SendEmailClick), s1);
                return menuItem;
            }
            if (MnuClick == "ConvertClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ConvertClick), s1);
                return menuItem;
            }
            if (MnuClick == "ImportBillClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ImportBillClick), s1);
                return menuItem;
            }
            if (MnuClick == "OnlineDataClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(OnlineDataClick), s1);
                // An item for a known key and an item for an unknown key look the same from
                // outside. Only clicking them shows the difference, so a wrong key in the calling
                // data shows up as the item running NoneClick.
                return menuItem;
            }
            if (MnuClick == "DateChangeClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DateChangeClick), s1);
                return menuItem;
            }
            if (MnuClick == "PurDebitNoteClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(PurDebitNoteClick), s1);
                return menuItem;
            }
            if (MnuClick == "UploadClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UploadClick), s1);
                return menuItem;
            }
            if (MnuClick == "AutoInvoicesClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(AutoInvoicesClick), s1);
                return menuItem;
            }
            if (MnuClick == "DbzClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DbzClick), s1);
                return menuItem;
            }
            if (MnuClick == "UtilityInvClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UtilityInvClick), s1);
                return menuItem;
            }
            if (MnuClick == "AmcRegClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(AmcRegClick), s1);
                return menuItem;
            }
            if (MnuClick == "CounterCheckClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(CounterCheckClick), s1);
                return menuItem;
            }
            if (MnuClick == "LogAuditClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(LogAuditClick), s1);
                return menuItem;
            }
            if (MnuClick == "ChallanTranClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(ChallanTranClick), s1);
                // A handler that throws when clicked does so at click time, after this method has
                // returned. Building the item runs none of the handler's code, so an exception
                // raised here can come only from the MenuItem constructor.
                return menuItem;
            }
            if (MnuClick == "UpdStockClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UpdStockClick), s1);
                return menuItem;
            }
            if (MnuClick == "UpDataClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(UpDataClick), s1);
                return menuItem;
            }
            // "DwnPrdsClick" is the last explicit key, the 190th test. Every string that gets past
            // this block is handled by the fallback below.
            if (MnuClick == "DwnPrdsClick")
            {
                menuItem = new MenuItem(MnuTxt, new EventHandler(DwnPrdsClick), s1);
                return menuItem;
            }
            // The fallback for every unmatched key, including null, empty, differently cased or
            // space-padded text. It still returns a usable item with the given caption and
            // shortcut, bound to NoneClick, so building a menu never fails because of an unknown
            // key.
            menuItem = new MenuItem(MnuTxt, new EventHandler(NoneClick), s1);
            // This is the only return reached without a successful key test, which is why the
            // method can promise a non-null MenuItem for any input.
            return menuItem;
        }        
    }
}
