using System;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns one menu row into a WinForms MenuItem: MnuTxt is the caption, MnuClick names the
        /// handler to wire up, and s1 is the keyboard shortcut. The name is matched against a fixed
        /// list of strings. The first branch whose string equals MnuClick decides the handler, and
        /// the method returns at once. Any name that matches no branch, including null and the
        /// empty string, falls through to NoneClick at the end. That way a caller always gets a
        /// usable item and never a null.
        /// </summary>
        private MenuItem MenuClick(string MnuTxt, string MnuClick, Shortcut s1)
        {

            // obj is only a local holder for the item about to be returned. Every path assigns it
            // right before its return, so no path returns it unassigned.
            MenuItem obj;
            // The string == operator compares ordinally and is case-sensitive, so "setupclick" or
            // "SetupClick " with a trailing space does not match here. Such names drop to
            // NoneClick without any error. A row whose item does nothing when clicked usually
            // comes from a spelling, case or whitespace difference in the name passed in.
            if (MnuClick == "SetupClick")
            {
                // Every branch builds a fresh MenuItem, so two rows with the same name give two
                // separate items that share one handler. A MenuItem can sit under only one parent
                // menu, so callers must not add the returned object to more than one place.
                obj = new MenuItem(MnuTxt, new EventHandler(SetupClick), s1);
                return obj;
            }
            // Each branch from here on follows the same pattern: compare the name, build the item
            // with the matching handler, return. The handler's name always equals the string minus
            // any case difference. Keeping that pattern makes a missing match easy to spot,
            // because the string and the handler should read the same.
            if (MnuClick == "IndentClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(IndentClick), s1);
                return obj;
            }
            if (MnuClick == "PrintSetupClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrintSetupClick), s1);
                return obj;
            }
            if (MnuClick == "ExitClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ExitClick), s1);
                return obj;
            }
            if (MnuClick == "BackupClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BackupClick), s1);
                return obj;
            }
            if (MnuClick == "UpdPtyLeaserClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UpdPtyLeaserClick), s1);
                return obj;
            }
            if (MnuClick == "RestoreLeaserClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RestoreLeaserClick), s1);
                return obj;
            }
            if (MnuClick == "UpdFinsNxtYrClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UpdFinsNxtYrClick), s1);
                return obj;
            }
            if (MnuClick == "ProdMergeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ProdMergeClick), s1);
                return obj;
            }
            // "SuplPrdMapingClick" is matched exactly as written, so callers must pass this
            // spelling.
            if (MnuClick == "SuplPrdMapingClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SuplPrdMapingClick), s1);
                return obj;
            }
            if (MnuClick == "WinColorClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(WinColorClick), s1);
                return obj;
            }
            if (MnuClick == "DefColorClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DefColorClick), s1);
                return obj;
            }
            // Sales entry screens are grouped from here down, but grouping has no effect on
            // matching. Only the text of the string and its position relative to duplicates
            // matter.
            if (MnuClick == "SaleInvClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleInvClick), s1);
                return obj;
            }
            if (MnuClick == "SaleInvBarcodeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleInvBarcodeClick), s1);
                return obj;
            }
            if (MnuClick == "LocSaleInvClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(LocSaleInvClick), s1);
                return obj;
            }
            if (MnuClick == "SaleChalClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleChalClick), s1);
                return obj;
            }
            if (MnuClick == "PosChallanClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PosChallanClick), s1);
                return obj;
            }
            // "CompanyClick" is tested here before other later branches in the chain. Because the
            // first match returns, this branch decides the handler for that name. When changing
            // the handler for any name, look for every branch with that string, since only the
            // earliest one takes effect.
            if (MnuClick == "CompanyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return obj;
            }
            if (MnuClick == "PrdCompanyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdCompanyClick), s1);
                return obj;
            }
            if (MnuClick == "ProductCategoryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ProductCategoryClick), s1);
                return obj;
            }
            if (MnuClick == "SaleOrdEstClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleOrdEstClick), s1);
                return obj;
            }
            if (MnuClick == "SchemeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SchemeClick), s1);
                return obj;
            }
            if (MnuClick == "RateChangeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RateChangeClick), s1);
                return obj;
            }
            if (MnuClick == "PosClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PosClick), s1);
                return obj;
            }
            // "PharmaMultyClick" is matched as written, next to "PharmaSingleClick", and both are
            // case-sensitive.
            if (MnuClick == "PharmaMultyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PharmaMultyClick), s1);
                return obj;
            }
            if (MnuClick == "PharmaSingleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PharmaSingleClick), s1);
                return obj;
            }
            if (MnuClick == "JournalEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(JournalEntryClick), s1);
                return obj;
            }
            if (MnuClick == "BarCodeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BarCodeClick), s1);
                return obj;
            }
            if (MnuClick == "TrialClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(TrialClick), s1);
                return obj;
            }
            if (MnuClick == "RptProductClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RptProductClick), s1);
                return obj;
            }
            if (MnuClick == "DailySummaryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailySummaryClick), s1);
                return obj;
            }
            if (MnuClick == "SummaryChartClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SummaryChartClick), s1);
                return obj;
            }
            if (MnuClick == "IssueReportClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(IssueReportClick), s1);
                return obj;
            }
            // Purchase-side names start here. Moving a block of branches changes nothing unless
            // the block holds a name that is also tested elsewhere. In that case, the earlier
            // position wins.
            if (MnuClick == "PurInvClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurInvClick), s1);
                return obj;
            }
            if (MnuClick == "PurToSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurToSaleClick), s1);
                return obj;
            }
            if (MnuClick == "PurChalClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurChalClick), s1);
                return obj;
            }
            if (MnuClick == "OrderGenClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(OrderGenClick), s1);
                return obj;
            }
            if (MnuClick == "OrderGenCompClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(OrderGenCompClick), s1);
                return obj;
            }
            // "BarcodeGenrationClick" is matched as written. Callers must use this spelling for
            // the entry to get its handler.
            if (MnuClick == "BarcodeGenrationClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BarcodeGenrationClick), s1);
                return obj;
            }
            if (MnuClick == "BankEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BankEntryClick), s1);
                return obj;
            }
            if (MnuClick == "PaymentEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PaymentEntryClick), s1);
                return obj;
            }
            if (MnuClick == "DailyRegPurClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailyRegPurClick), s1);
                return obj;
            }
            if (MnuClick == "PurchaseHistoryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurchaseHistoryClick), s1);
                return obj;
            }
            if (MnuClick == "CategoryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CategoryClick), s1);
                return obj;
            }
            if (MnuClick == "DailyRegSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailyRegSaleClick), s1);
                return obj;
            }
            if (MnuClick == "SaleReportAllClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleReportAllClick), s1);
                return obj;
            }
            if (MnuClick == "SaleRegisterLocalClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleRegisterLocalClick), s1);
                return obj;
            }
            if (MnuClick == "CompWiseInvClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompWiseInvClick), s1);
                return obj;
            }
            // "CashEntryClick" also appears in a later branch. This earlier one is the one matched
            // for that name. The same first-match rule holds for "BankPassClick", "RptPartysClick"
            // and "UserClick", which appear more than once in this chain.
            if (MnuClick == "CashEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CashEntryClick), s1);
                return obj;
            }
            if (MnuClick == "ReceiptEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ReceiptEntryClick), s1);
                return obj;
            }
            // This lower-case "companyClick" also maps to CompanyClick. Matching is
            // case-sensitive, so this second spelling is what lets rows that name it with a
            // lower-case c open the same screen as "CompanyClick".
            if (MnuClick == "companyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return obj;
            }
            if (MnuClick == "SalesManStockClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesManStockClick), s1);
                return obj;
            }
            // "BarcodeAdjuctmentClick" and "StockAdjuctmentClick" are matched exactly as spelled
            // here. A caller must use the same spelling.
            if (MnuClick == "BarcodeAdjuctmentClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BarcodeAdjuctmentClick), s1);
                return obj;
            }
            if (MnuClick == "StockAdjuctmentClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockAdjuctmentClick), s1);
                return obj;
            }
            if (MnuClick == "RcmClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RcmClick), s1);
                return obj;
            }
            if (MnuClick == "StockGroupClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockGroupClick), s1);
                return obj;
            }
            if (MnuClick == "FirstMovClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(FirstMovClick), s1);
                return obj;
            }
            if (MnuClick == "CashBookClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CashBookClick), s1);
                return obj;
            }
            if (MnuClick == "PrdAnalysisClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdAnalysisClick), s1);
                return obj;
            }
            if (MnuClick == "ZeroStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ZeroStkClick), s1);
                return obj;
            }
            if (MnuClick == "PrdSummaryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdSummaryClick), s1);
                return obj;
            }
            if (MnuClick == "PurchaseSaleSummaryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurchaseSaleSummaryClick), s1);
                return obj;
            }
            if (MnuClick == "StockStatementClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockStatementClick), s1);
                return obj;
            }
            if (MnuClick == "CategoryStkStmClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CategoryStkStmClick), s1);
                return obj;
            }
            if (MnuClick == "SalesManRptStockClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesManRptStockClick), s1);
                return obj;
            }
            if (MnuClick == "CompsStockStmtClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompsStockStmtClick), s1);
                return obj;
            }
            if (MnuClick == "GrpsStockStmtClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GrpsStockStmtClick), s1);
                return obj;
            }
            if (MnuClick == "StockHoldClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockHoldClick), s1);
                return obj;
            }
            if (MnuClick == "StockHoldValueClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockHoldValueClick), s1);
                return obj;
            }
            // "NegatveStkClick" must be passed with this exact spelling to reach its handler.
            if (MnuClick == "NegatveStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(NegatveStkClick), s1);
                return obj;
            }
            if (MnuClick == "NegStkBatchClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(NegStkBatchClick), s1);
                return obj;
            }
            if (MnuClick == "BatchClStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BatchClStkClick), s1);
                return obj;
            }
            if (MnuClick == "ShortExpiryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ShortExpiryClick), s1);
                return obj;
            }
            if (MnuClick == "DefectiveStockClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DefectiveStockClick), s1);
                return obj;
            }
            if (MnuClick == "SaleOrderEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleOrderEntryClick), s1);
                return obj;
            }
            if (MnuClick == "DailyPurchClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailyPurchClick), s1);
                return obj;
            }
            if (MnuClick == "DailySaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailySaleClick), s1);
                return obj;
            }
            if (MnuClick == "SManSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SManSaleClick), s1);
                return obj;
            }
            if (MnuClick == "CompanyWiseStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompanyWiseStkClick), s1);
                return obj;
            }
            if (MnuClick == "CompsSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompsSaleClick), s1);
                return obj;
            }
            if (MnuClick == "DoctorSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DoctorSaleClick), s1);
                return obj;
            }
            if (MnuClick == "InvoiceWiseSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(InvoiceWiseSaleClick), s1);
                return obj;
            }
            if (MnuClick == "ColStatementClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ColStatementClick), s1);
                return obj;
            }
            if (MnuClick == "PaymentStatementClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PaymentStatementClick), s1);
                return obj;
            }
            if (MnuClick == "PrescriptionRegisterClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrescriptionRegisterClick), s1);
                return obj;
            }
            if (MnuClick == "TaxWiseSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(TaxWiseSaleClick), s1);
                return obj;
            }
            if (MnuClick == "PrdWiseSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdWiseSaleClick), s1);
                return obj;
            }
            if (MnuClick == "SalesDisRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesDisRptClick), s1);
                return obj;
            }
            if (MnuClick == "SalesDiscountClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesDiscountClick), s1);
                return obj;
            }
            if (MnuClick == "MismatchSaleBillsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(MismatchSaleBillsClick), s1);
                return obj;
            }
            // "H1PrdsClick" starts with a capital H followed by the digit 1. A lower-case h does
            // not match.
            if (MnuClick == "H1PrdsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(H1PrdsClick), s1);
                return obj;
            }
            if (MnuClick == "DoctorPrescriptionClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DoctorPrescriptionClick), s1);
                return obj;
            }
            if (MnuClick == "InvoiceWisePurClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(InvoiceWisePurClick), s1);
                return obj;
            }
            if (MnuClick == "TaxWisePurClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(TaxWisePurClick), s1);
                return obj;
            }
            if (MnuClick == "PrdWisePurClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdWisePurClick), s1);
                return obj;
            }
            if (MnuClick == "SupplierWisePurClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SupplierWisePurClick), s1);
                return obj;
            }
            if (MnuClick == "MrpChangePrdsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(MrpChangePrdsClick), s1);
                return obj;
            }
            if (MnuClick == "MrpTotalPurchClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(MrpTotalPurchClick), s1);
                return obj;
            }
            if (MnuClick == "SupplierWiseSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SupplierWiseSaleClick), s1);
                return obj;
            }
            if (MnuClick == "PartyClstkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PartyClstkClick), s1);
                return obj;
            }
            if (MnuClick == "UserSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UserSaleClick), s1);
                return obj;
            }
            if (MnuClick == "ImportDataClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ImportDataClick), s1);
                return obj;
            }
            if (MnuClick == "ItemSalesReturnClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ItemSalesReturnClick), s1);
                return obj;
            }
            if (MnuClick == "ProfitAndLossClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ProfitAndLossClick), s1);
                return obj;
            }
            if (MnuClick == "ProductsSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ProductsSaleClick), s1);
                return obj;
            }
            if (MnuClick == "GrpsSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GrpsSaleClick), s1);
                return obj;
            }
            // "BToBClick" needs the capital T in the middle to match.
            if (MnuClick == "BToBClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BToBClick), s1);
                return obj;
            }
            if (MnuClick == "PurchaseDetailsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurchaseDetailsClick), s1);
                return obj;
            }
            // The GST entries depend on these exact names. Callers that build tax menus must pass
            // "GSTChkListClick", "GSTPurchClick" and "GSTSalesClick" with this capitalisation, or
            // the entries fall through to NoneClick.
            if (MnuClick == "GSTChkListClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GSTChkListClick), s1);
                return obj;
            }
            if (MnuClick == "GSTPurchClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GSTPurchClick), s1);
                return obj;
            }
            if (MnuClick == "GSTSalesClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GSTSalesClick), s1);
                return obj;
            }
            if (MnuClick == "ScheduleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ScheduleClick), s1);
                return obj;
            }
            if (MnuClick == "PurchaseRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurchaseRptClick), s1);
                return obj;
            }
            if (MnuClick == "SupplierClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SupplierClick), s1);
                return obj;
            }
            if (MnuClick == "SupplierCompClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SupplierCompClick), s1);
                return obj;
            }
            if (MnuClick == "SalesRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesRptClick), s1);
                return obj;
            }
            if (MnuClick == "SaleRtnClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleRtnClick), s1);
                return obj;
            }
            // The first occurrence of "BankPassClick" in the chain. Any name change or handler
            // swap for this entry has to be made here to take effect.
            if (MnuClick == "BankPassClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BankPassClick), s1);
                return obj;
            }
            if (MnuClick == "PdtlsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PdtlsClick), s1);
                return obj;
            }
            if (MnuClick == "CashEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CashEntryClick), s1);
                return obj;
            }
            if (MnuClick == "PurRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurRptClick), s1);
                return obj;
            }
            if (MnuClick == "VatChkListClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(VatChkListClick), s1);
                return obj;
            }
            if (MnuClick == "PriceCheckListClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PriceCheckListClick), s1);
                return obj;
            }
            if (MnuClick == "SaleRtnRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleRtnRptClick), s1);
                return obj;
            }
            // "GST3BClick" and "GSTR4Click" mix letters and digits. Their case must match exactly
            // as written here.
            if (MnuClick == "GST3BClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GST3BClick), s1);
                return obj;
            }
            if (MnuClick == "GSTR4Click")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GSTR4Click), s1);
                return obj;
            }
            if (MnuClick == "SearchTaxpayerClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SearchTaxpayerClick), s1);
                return obj;
            }
            // "PurReconExelClick" is matched exactly as written, so callers must pass this
            // spelling.
            if (MnuClick == "PurReconExelClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurReconExelClick), s1);
                return obj;
            }
            if (MnuClick == "GstUploadClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GstUploadClick), s1);
                return obj;
            }
            if (MnuClick == "PriceClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PriceClick), s1);
                return obj;
            }
            if (MnuClick == "PendingOrdersClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PendingOrdersClick), s1);
                return obj;
            }
            if (MnuClick == "PurOrderEntryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurOrderEntryClick), s1);
                return obj;
            }
            if (MnuClick == "ReminderClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ReminderClick), s1);
                return obj;
            }
            if (MnuClick == "SaleRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleRptClick), s1);
                return obj;
            }
            if (MnuClick == "DailyRegisterClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DailyRegisterClick), s1);
                return obj;
            }
            if (MnuClick == "MembSaleClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(MembSaleClick), s1);
                return obj;
            }
            if (MnuClick == "CategorySalesClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CategorySalesClick), s1);
                return obj;
            }
            if (MnuClick == "PurchaseValueClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurchaseValueClick), s1);
                return obj;
            }
            if (MnuClick == "StockAdjRptClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(StockAdjRptClick), s1);
                return obj;
            }
            if (MnuClick == "PrdsCloseStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdsCloseStkClick), s1);
                return obj;
            }
            if (MnuClick == "PrdsTypeStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PrdsTypeStkClick), s1);
                return obj;
            }
            if (MnuClick == "RacksCloseStkClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RacksCloseStkClick), s1);
                return obj;
            }
            if (MnuClick == "BatchAnalysisClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BatchAnalysisClick), s1);
                return obj;
            }
            if (MnuClick == "DiffUnitClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DiffUnitClick), s1);
                return obj;
            }
            if (MnuClick == "HsnMergeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(HsnMergeClick), s1);
                return obj;
            }
            // The first occurrence of "RptPartysClick" in the chain. This branch, not the later
            // one with the same string, wires the handler.
            if (MnuClick == "RptPartysClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RptPartysClick), s1);
                return obj;
            }

            // The handler name GeneralLegerClick is spelled the same way as the string. Callers
            // must pass "GeneralLegerClick" exactly as it stands here.
            if (MnuClick == "GeneralLegerClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GeneralLegerClick), s1);
                return obj;
            }
            if (MnuClick == "BankPassClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(BankPassClick), s1);
                return obj;
            }
            if (MnuClick == "PurRtnClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurRtnClick), s1);
                return obj;
            }
            if (MnuClick == "PurRtnAllPartyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurRtnAllPartyClick), s1);
                return obj;
            }

            if (MnuClick == "LedgerClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(LedgerClick), s1);
                return obj;
            }
            if (MnuClick == "LedgerDtlsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(LedgerDtlsClick), s1);
                return obj;
            }
            if (MnuClick == "SalesManClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SalesManClick), s1);
                return obj;
            }
            if (MnuClick == "DoctorClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DoctorClick), s1);
                return obj;
            }
            if (MnuClick == "RptPartysClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(RptPartysClick), s1);
                return obj;
            }
            if (MnuClick == "QueryClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(QueryClick), s1);
                return obj;
            }
            if (MnuClick == "ChangePwdClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ChangePwdClick), s1);
                return obj;
            }
            // The first occurrence of "UserClick". This is the branch that decides the handler for
            // that name.
            if (MnuClick == "UserClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UserClick), s1);
                return obj;
            }
            if (MnuClick == "GroupInfoClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GroupInfoClick), s1);
                return obj;
            }
            if (MnuClick == "GoodsIssueClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GoodsIssueClick), s1);
                return obj;
            }
            if (MnuClick == "IssueProductsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(IssueProductsClick), s1);
                return obj;
            }
            if (MnuClick == "SaleDebitNoteClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SaleDebitNoteClick), s1);
                return obj;
            }
            if (MnuClick == "CompanyClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CompanyClick), s1);
                return obj;
            }
            if (MnuClick == "PartyMemberClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PartyMemberClick), s1);
                return obj;
            }
            if (MnuClick == "MemberInformationClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(MemberInformationClick), s1);
                return obj;
            }
            if (MnuClick == "UserClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UserClick), s1);
                return obj;
            }
            if (MnuClick == "ProductClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ProductClick), s1);
                return obj;
            }
            if (MnuClick == "TaxClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(TaxClick), s1);
                return obj;
            }
            // The string "FinancilaClick" and the handler FinancilaClick share this exact
            // spelling. Any other spelling from a caller lands on NoneClick.
            if (MnuClick == "FinancilaClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(FinancilaClick), s1);
                return obj;
            }
            if (MnuClick == "GodownInfoClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(GodownInfoClick), s1);
                return obj;
            }
            // Utility entries such as update, support, SMS and email follow here. Like every other
            // branch, they only wire a handler, so what each screen does is decided by its handler
            // and not by this method.
            if (MnuClick == "UpdateProgrammeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UpdateProgrammeClick), s1);
                return obj;
            }
            if (MnuClick == "QuickSupportClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(QuickSupportClick), s1);
                return obj;
            }
            if (MnuClick == "SendSMSClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SendSMSClick), s1);
                return obj;
            }
            if (MnuClick == "SendEmailClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(SendEmailClick), s1);
                return obj;
            }
            if (MnuClick == "ConvertClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ConvertClick), s1);
                return obj;
            }
            if (MnuClick == "ImportBillClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ImportBillClick), s1);
                return obj;
            }
            if (MnuClick == "OnlineDataClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(OnlineDataClick), s1);
                return obj;
            }
            if (MnuClick == "DateChangeClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DateChangeClick), s1);
                return obj;
            }
            if (MnuClick == "PurDebitNoteClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(PurDebitNoteClick), s1);
                return obj;
            }
            if (MnuClick == "UploadClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UploadClick), s1);
                return obj;
            }
            if (MnuClick == "AutoInvoicesClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(AutoInvoicesClick), s1);
                return obj;
            }
            // "DbzClick" is matched exactly. Nothing here describes that handler beyond its name.
            if (MnuClick == "DbzClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DbzClick), s1);
                return obj;
            }
            if (MnuClick == "UtilityInvClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UtilityInvClick), s1);
                return obj;
            }
            if (MnuClick == "AmcRegClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(AmcRegClick), s1);
                return obj;
            }
            if (MnuClick == "CounterCheckClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(CounterCheckClick), s1);
                return obj;
            }
            if (MnuClick == "LogAuditClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(LogAuditClick), s1);
                return obj;
            }
            if (MnuClick == "ChallanTranClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(ChallanTranClick), s1);
                return obj;
            }
            if (MnuClick == "UpdStockClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UpdStockClick), s1);
                return obj;
            }
            if (MnuClick == "UpDataClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(UpDataClick), s1);
                return obj;
            }
            // This is the last named branch. A new mapping can go above the fallthrough. If its
            // string is already tested earlier in the chain, the earlier branch will still win.
            if (MnuClick == "DwnPrdsClick")
            {
                obj = new MenuItem(MnuTxt, new EventHandler(DwnPrdsClick), s1);
                return obj;
            }
            // This is reached for every unmatched name, including null, because comparing null to
            // a string literal with == returns false rather than throwing. The item still shows
            // MnuTxt and s1. Only the click action is NoneClick, so an unknown name never hides
            // the entry from the menu.
            obj = new MenuItem(MnuTxt, new EventHandler(NoneClick), s1);
            return obj;
        }        
    }
}
