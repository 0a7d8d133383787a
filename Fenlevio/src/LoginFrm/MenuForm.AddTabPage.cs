/*
 * Opens application screens as tabs of the main window's DotNetBar tab strip, using a menu caption
 * as the key. Unless GlobalClass.MultiTab is set, AddTabPage first looks for an open tab with that
 * caption. It either selects that tab, or closes it when GlobalClass.TabPageName names the same
 * caption. Otherwise it creates and selects a new tab, builds the form that matches the caption,
 * and turns that form into a borderless child docked to fill the tab's attached panel. A few
 * captions choose between two form types from GlobalClass flags or a stored setting, and a few
 * write GlobalClass fields before constructing their form.
 */
#region Using Derectives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System.IO;
using JioMoneyWinSDK;
using System.Timers;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;
using System.Configuration;


using System.Web;
using System.Net.Http.Headers;
#endregion
namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        #region Events
        #region AddTabPage
        /// <summary>
        /// Takes a menu caption that serves both as the tab's text and as the switch key below.
        /// Both comparisons are ordinal and case-sensitive, so "Sales Report" and "sales report"
        /// are different keys. Nothing is returned and no failure is reported: a caption with no
        /// matching case still gets a tab, just an empty one. Every path leaves the requested tab
        /// selected, except the close path, which removes the tab it has just selected.
        /// </summary>
        public void AddTabPage(string TabPageName)
        {
            FormCollection openForms = Application.OpenForms;
            bool exist = false;
            int i = 0;
            // With MultiTab off, each caption may be open only once. With it on, this search is
            // skipped and exist stays false, so every call adds another tab. For example, three
            // calls with "Receipt" give three Receipt tabs, each holding its own Receipt form
            // instance.
            if (!GlobalClass.MultiTab)
            {
                // Scans tabs in display order and acts on the first one whose text equals the
                // caption. Count is reread on each pass, but the loop returns as soon as it
                // changes the collection, so a removal never shifts an index the loop still uses.
                for (i = 0; i < tabControl1.Tabs.Count; i++)
                {
                    if (tabControl1.Tabs[i].Text.ToString() == TabPageName)
                    {
                        exist = true;
                        // The existing tab is brought forward before the close check. When it is
                        // not being closed, the user lands on the screen that is already open,
                        // with that form's current contents, instead of getting a fresh copy.
                        tabControl1.SelectedTabIndex = i;
                        // GlobalClass.TabPageName works as a one-shot close request: when it
                        // equals the caption, asking for the caption again closes its tab instead
                        // of showing it. Example: tabs "Purchase" and "Receipt" with the marker
                        // set to "Receipt". AddTabPage("Receipt") matches at i = 1, clears the
                        // marker, removes tab 1, leaves one tab so the strip stays visible, and
                        // returns. A second call then finds no match and opens a fresh Receipt
                        // tab.
                        if (GlobalClass.TabPageName == TabPageName)
                        {
                            // Cleared before the removal so the request is used up once. If it
                            // stayed set, every later call with this caption would close that
                            // caption's tab instead of showing it.
                            GlobalClass.TabPageName = "";
                            // Removes the matched tab at the same index the loop found, which is
                            // also the index just selected. The embedded form's panel leaves the
                            // strip along with it.
                            tabControl1.Tabs.RemoveAt(i);
                            // Hides the strip once its last tab is gone, so an empty tab control
                            // is not left on screen. The creation path further down makes it
                            // visible again.
                            if (tabControl1.Tabs.Count == 0)
                            {
                                tabControl1.Visible = false;
                            }
                        }

                        // Returns whether or not the tab was closed. A caption that is already
                        // open therefore never reaches CreateTab while MultiTab is off, which is
                        // what keeps the captions unique in that mode.
                        return;
                    }
                }
            }

            // Always true when reached, because a match returns early. Getting here means MultiTab
            // is on or no open tab carries this caption.
            if (exist == false)
            {
                // The new tab's text is the caption exactly as passed, including a leading
                // ampersand as in "&Sales". The duplicate search above compares against this text
                // on the next call.
                DevComponents.DotNetBar.TabItem TabPage = tabControl1.CreateTab(TabPageName);
                // Undoes the hiding done when the last tab was closed. Without it, a newly created
                // tab would sit inside an invisible control and the user would see nothing.
                if (tabControl1.Visible == false)
                {
                    tabControl1.Visible = true;
                }

                // The tab is selected before any form is added. It is therefore current even for
                // captions that leave it empty, such as "Sale Pos" or a caption with no case
                // below.
                tabControl1.SelectedTab = TabPage;
                // Dispatches on the exact caption. There is no default branch: an unlisted
                // caption, a spelling difference or a difference in case falls through and leaves
                // the new, selected tab empty. Several captions map to the same form type, but
                // each call constructs a new instance, so no two tabs share a form object through
                // this method.
                switch (TabPageName)
                {
                    // Every case follows the embedding sequence spelled out in this first one.
                    // Later cases differ only in the form type, and in any global setup or type
                    // choice made before construction.
                    case "Gst.Gov.In":

                        Fenlevio.Email.WebAdmin GSTOnline = new Email.WebAdmin();
                        // A Form has to stop being top-level before it can be placed inside
                        // another control. WinForms throws ArgumentException when a top-level
                        // control is added to a Controls collection, so this line must come before
                        // the Add.
                        GSTOnline.TopLevel = false;
                        // A form created with new starts hidden, and becoming a child does not
                        // show it. Without this line the tab would appear blank even though the
                        // form is attached.
                        GSTOnline.Visible = true;
                        // Removes the caption bar and sizing borders, so the embedded form fills
                        // the tab as plain content instead of looking like a window inside a
                        // window.
                        GSTOnline.FormBorderStyle = FormBorderStyle.None;
                        // Fill docking sizes the form to the tab's panel and keeps it matched to
                        // that panel when the main window is resized.
                        GSTOnline.Dock = DockStyle.Fill;
                        // AttachedControl is the panel DotNetBar pairs with this tab item.
                        // Parenting the form to it means the form is displayed only while this tab
                        // is selected, and goes away with the tab when the tab is removed.
                        TabPage.AttachedControl.Controls.Add(GSTOnline);
                        break;

                    // The caption must match this label word for word. The menu text that calls
                    // AddTabPage and these case labels have to be kept in step by hand, because
                    // nothing checks them against each other.
                    case "Purchase Price Check List":

                        Fenlevio.Reports.PurchPriceChkList PurchPriceChkList = new Fenlevio.Reports.PurchPriceChkList();
                        PurchPriceChkList.TopLevel = false;
                        PurchPriceChkList.Visible = true;
                        PurchPriceChkList.FormBorderStyle = FormBorderStyle.None;
                        PurchPriceChkList.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchPriceChkList);
                        break;
                    // The single word "Price" is a full caption here, not a prefix. Captions such
                    // as "Purchase Price Check List" do not reach this case, because the switch
                    // matches whole strings only.
                    case "Price":

                        Fenlevio.Reports.Price Prd = new Reports.Price();
                        Prd.TopLevel = false;
                        Prd.Visible = true;
                        Prd.FormBorderStyle = FormBorderStyle.None;
                        Prd.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Prd);
                        break;
                    // "Sales Analysis" opens Reports.PrdWSale. It is a different type from the
                    // ones behind "Sales Report", "Sale Reports" and "Sales Discount", even though
                    // the captions are close.
                    case "Sales Analysis":
                        Fenlevio.Reports.PrdWSale PrdWSales = new Reports.PrdWSale();
                        PrdWSales.TopLevel = false;
                        PrdWSales.Visible = true;
                        PrdWSales.FormBorderStyle = FormBorderStyle.None;
                        PrdWSales.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PrdWSales);
                        break;
                    case "Pending Orders":
                        Fenlevio.Reports.PendingOrder PendingOrder = new Reports.PendingOrder();
                        PendingOrder.TopLevel = false;
                        PendingOrder.Visible = true;
                        PendingOrder.FormBorderStyle = FormBorderStyle.None;
                        PendingOrder.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PendingOrder);
                        break;
                    // Besides embedding the report, this case makes lblBillToBill on the main form
                    // visible. This method only ever sets that label to true, and closing the tab
                    // through the toggle path above leaves it as it is.
                    case "Bill To Bill Report":
                        // Runs before the report form is constructed, so the label is already
                        // showing by the time the new tab's content appears.
                        lblBillToBill.Visible = true;
                        Fenlevio.Reports.BillToBillRpt BillToBill = new Reports.BillToBillRpt();
                        BillToBill.TopLevel = false;
                        BillToBill.Visible = true;
                        BillToBill.FormBorderStyle = FormBorderStyle.None;
                        BillToBill.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BillToBill);
                        break;
                    // "Barcode Adjustment" and "Salesman Stock" open two separate Entry types,
                    // StkAdBarCd and StkAdBarCdSman. They are two captions for two forms, not one
                    // form in two modes.
                    case "Barcode Adjustment":
                        Fenlevio.Entry.StkAdBarCd BarcodeAdj = new Entry.StkAdBarCd();
                        BarcodeAdj.TopLevel = false;
                        BarcodeAdj.Visible = true;
                        BarcodeAdj.FormBorderStyle = FormBorderStyle.None;
                        BarcodeAdj.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BarcodeAdj);
                        break;
                    case "Salesman Stock":
                        Fenlevio.Entry.StkAdBarCdSman BarcodeAdjSman = new Entry.StkAdBarCdSman();
                        BarcodeAdjSman.TopLevel = false;
                        BarcodeAdjSman.Visible = true;
                        BarcodeAdjSman.FormBorderStyle = FormBorderStyle.None;
                        BarcodeAdjSman.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BarcodeAdjSman);
                        break;
                    // The caption reads "Restore Finance" while the type is Reports.RestoreData.
                    // Searching the code for either name alone finds only half of this mapping.
                    case "Restore Finance":
                        Fenlevio.Reports.RestoreData Restore = new Reports.RestoreData();
                        Restore.TopLevel = false;
                        Restore.Visible = true;
                        Restore.FormBorderStyle = FormBorderStyle.None;
                        Restore.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Restore);
                        break;
                    // The caption "Profit Loss Value" maps to Reports.ProfitLossSales. No flag is
                    // set before construction, so this form runs with whatever GlobalClass state
                    // earlier cases left behind.
                    case "Profit Loss Value":
                        Fenlevio.Reports.ProfitLossSales ProfitLoss = new Reports.ProfitLossSales();
                        ProfitLoss.TopLevel = false;
                        ProfitLoss.Visible = true;
                        ProfitLoss.FormBorderStyle = FormBorderStyle.None;
                        ProfitLoss.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ProfitLoss);
                        break;
                    case "Products Sale":
                        Fenlevio.Entry.ProductsSale ProdSale = new Fenlevio.Entry.ProductsSale();
                        ProdSale.TopLevel = false;
                        ProdSale.Visible = true;
                        ProdSale.FormBorderStyle = FormBorderStyle.None;
                        ProdSale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ProdSale);
                        break;
                    // "Stock Adjustment" opens Admin.StockAdjustment, while the report caption two
                    // cases down opens Reports.StockAdjReport. The two come from different
                    // namespaces even though their captions differ only by the word Report.
                    case "Stock Adjustment":
                        Fenlevio.Admin.StockAdjustment StkAdj = new Fenlevio.Admin.StockAdjustment();
                        StkAdj.TopLevel = false;
                        StkAdj.Visible = true;
                        StkAdj.FormBorderStyle = FormBorderStyle.None;
                        StkAdj.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StkAdj);
                        break;
                    case "Stock Adjustment Report":
                        Fenlevio.Reports.StockAdjReport StkAdjReport = new Fenlevio.Reports.StockAdjReport();
                        StkAdjReport.TopLevel = false;
                        StkAdjReport.Visible = true;
                        StkAdjReport.FormBorderStyle = FormBorderStyle.None;
                        StkAdjReport.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StkAdjReport);
                        break;
                    // "RCM Invoice" is served by Entry.RcmSalesRtn. The caption and the type name
                    // do not share a word, so a rename in either place has to be made by hand.
                    case "RCM Invoice":
                        Fenlevio.Entry.RcmSalesRtn RcmInvoice = new Entry.RcmSalesRtn();
                        RcmInvoice.TopLevel = false;
                        RcmInvoice.Visible = true;
                        RcmInvoice.FormBorderStyle = FormBorderStyle.None;
                        RcmInvoice.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(RcmInvoice);
                        break;
                    case "Stock Summary Report":
                        Fenlevio.Reports.StkSummRept StkSummRept = new Reports.StkSummRept();
                        StkSummRept.TopLevel = false;
                        StkSummRept.Visible = true;
                        StkSummRept.FormBorderStyle = FormBorderStyle.None;
                        StkSummRept.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StkSummRept);
                        break;
                    // "Category" as a whole caption opens Admin.Category. "Product Category",
                    // "Category Sales" and "Category Stock Statement" are separate labels that
                    // open other types.
                    case "Category":
                        Fenlevio.Admin.Category Cate = new Fenlevio.Admin.Category();
                        Cate.TopLevel = false;
                        Cate.Visible = true;
                        Cate.FormBorderStyle = FormBorderStyle.None;
                        Cate.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Cate);
                        break;
                    case "Sales Man":
                        Fenlevio.Admin.SalesMan SalesMan = new Admin.SalesMan();
                        SalesMan.TopLevel = false;
                        SalesMan.Visible = true;
                        SalesMan.FormBorderStyle = FormBorderStyle.None;
                        SalesMan.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalesMan);
                        break;
                    case "Doctor Informations":
                        Fenlevio.Admin.DoctorInfo DocInfo = new Fenlevio.Admin.DoctorInfo();
                        DocInfo.TopLevel = false;
                        DocInfo.Visible = true;
                        DocInfo.FormBorderStyle = FormBorderStyle.None;
                        DocInfo.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DocInfo);
                        break;
                    // "Goods Issue" opens Entry.GoodsIssue, while "Issue Products" below opens
                    // Entry.PharmaPosGoods. These are two distinct types behind similar captions.
                    case "Goods Issue":
                        Fenlevio.Entry.GoodsIssue GoodsIssue = new Fenlevio.Entry.GoodsIssue();
                        GoodsIssue.TopLevel = false;
                        GoodsIssue.Visible = true;
                        GoodsIssue.FormBorderStyle = FormBorderStyle.None;
                        GoodsIssue.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GoodsIssue);
                        break;
                    case "Issue Products":
                        Fenlevio.Entry.PharmaPosGoods IssuePdts = new Fenlevio.Entry.PharmaPosGoods();
                        IssuePdts.TopLevel = false;
                        IssuePdts.Visible = true;
                        IssuePdts.FormBorderStyle = FormBorderStyle.None;
                        IssuePdts.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(IssuePdts);
                        break;
                    // The first of seven paths in this switch that end in Entry.UtilityBills. The
                    // others are "&Sales" with OfflinePurchase off, "&Sale Online", "Local Sales"
                    // with LocalSalesInLoose off, "Sales Challan" with AlowFarma off, "Return
                    // Entry" and "Company Wise Sales". The form receives no argument saying which
                    // caption opened it.
                    case "Cr/Dr Note-Sales Returns":
                        Fenlevio.Entry.UtilityBills CrDrNote = new Entry.UtilityBills();
                        CrDrNote.TopLevel = false;
                        CrDrNote.Visible = true;
                        CrDrNote.FormBorderStyle = FormBorderStyle.None;
                        CrDrNote.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CrDrNote);
                        break;


                    // "Cash Entry" opens Entry.CashBook. The separate caption "CashBook" further
                    // down opens Reports.CBookRptFrm instead, so the caption that spells the type
                    // name does not open that type.
                    case "Cash Entry":
                        Fenlevio.Entry.CashBook CashEntry = new Fenlevio.Entry.CashBook();
                        CashEntry.TopLevel = false;
                        CashEntry.Visible = true;
                        CashEntry.FormBorderStyle = FormBorderStyle.None;
                        CashEntry.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CashEntry);
                        break;
                    case "Receipt":
                        Fenlevio.Entry.Receipt ReceiptEntry = new Fenlevio.Entry.Receipt();
                        ReceiptEntry.TopLevel = false;
                        ReceiptEntry.Visible = true;
                        ReceiptEntry.FormBorderStyle = FormBorderStyle.None;
                        ReceiptEntry.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ReceiptEntry);
                        break;
                    // The type name is lower-case bankentry, and it is referenced with that exact
                    // casing, because C# type names are case-sensitive. "Bank Entry Grid" opens
                    // the separate type Entry.BankEntryGrid.
                    case "Bank Entry":
                        Fenlevio.Entry.bankentry BankEntry = new Fenlevio.Entry.bankentry();
                        BankEntry.TopLevel = false;
                        BankEntry.Visible = true;
                        BankEntry.FormBorderStyle = FormBorderStyle.None;
                        BankEntry.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BankEntry);
                        break;
                    // The GST-related captions open types from three namespaces: Reports here and
                    // for "GST Sales Report", Admin for "Gstr-1 Upload", and GST for the taxpayer
                    // search and the two purchase reconciliation screens.
                    case "GST Check List":
                        Fenlevio.Reports.GSTCheckList GSTCheckList = new Fenlevio.Reports.GSTCheckList();
                        GSTCheckList.TopLevel = false;
                        GSTCheckList.Visible = true;
                        GSTCheckList.FormBorderStyle = FormBorderStyle.None;
                        GSTCheckList.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTCheckList);
                        break;
                    // The caption "Gstr-1 Upload" opens Admin.GSTR4Excel. The label and the type
                    // are linked only through this case.
                    case "Gstr-1 Upload":
                        Fenlevio.Admin.GSTR4Excel GSTR4Excel = new Fenlevio.Admin.GSTR4Excel();
                        GSTR4Excel.TopLevel = false;
                        GSTR4Excel.Visible = true;
                        GSTR4Excel.FormBorderStyle = FormBorderStyle.None;
                        GSTR4Excel.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTR4Excel);
                        break;
                    // The SrchTaxpayer instance is held in a local named GSTPurchase. The local
                    // name has no effect; what gets embedded is decided by the type on the
                    // right-hand side.
                    case "Search Taxpayer":
                        Fenlevio.GST.SrchTaxpayer GSTPurchase = new Fenlevio.GST.SrchTaxpayer();
                        GSTPurchase.TopLevel = false;
                        GSTPurchase.Visible = true;
                        GSTPurchase.FormBorderStyle = FormBorderStyle.None;
                        GSTPurchase.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTPurchase);
                        break;
                    // "Reconciliation From Excel File" opens GST.GSTPurReconExcel, and the next
                    // caption opens GST.GSTPurRecon. These are two separate types that differ by
                    // the Excel suffix.
                    case "Reconciliation From Excel File":
                        Fenlevio.GST.GSTPurReconExcel GSTPurReconExcelRpt = new Fenlevio.GST.GSTPurReconExcel();
                        GSTPurReconExcelRpt.TopLevel = false;
                        GSTPurReconExcelRpt.Visible = true;
                        GSTPurReconExcelRpt.FormBorderStyle = FormBorderStyle.None;
                        GSTPurReconExcelRpt.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTPurReconExcelRpt);
                        break;
                    case "GST Purchase Report":
                        Fenlevio.GST.GSTPurRecon GSTPurRecon = new Fenlevio.GST.GSTPurRecon();
                        GSTPurRecon.TopLevel = false;
                        GSTPurRecon.Visible = true;
                        GSTPurRecon.FormBorderStyle = FormBorderStyle.None;
                        GSTPurRecon.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTPurRecon);
                        break;
                    // The label is spelled "Purshase VAT Report", and callers must pass that exact
                    // spelling to reach Reports.PurPayBill. Its sale-side counterpart, "Sale VAT
                    // Report", opens Reports.SalePayBill.
                    case "Purshase VAT Report":
                        Fenlevio.Reports.PurPayBill PurPayBill = new Fenlevio.Reports.PurPayBill();
                        PurPayBill.TopLevel = false;
                        PurPayBill.Visible = true;
                        PurPayBill.FormBorderStyle = FormBorderStyle.None;
                        PurPayBill.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurPayBill);
                        break;
                    case "GST Sales Report":
                        Fenlevio.Reports.GSTSales GSTSalesN = new Fenlevio.Reports.GSTSales();
                        GSTSalesN.TopLevel = false;
                        GSTSalesN.Visible = true;
                        GSTSalesN.FormBorderStyle = FormBorderStyle.None;
                        GSTSalesN.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GSTSalesN);
                        break;
                    // "Schedule Entry" opens Entry.Schedule. No GlobalClass field is written
                    // first, unlike the barcode and sale-register cases further down.
                    case "Schedule Entry":
                        Fenlevio.Entry.Schedule ScheduleDrugs = new Fenlevio.Entry.Schedule();
                        ScheduleDrugs.TopLevel = false;
                        ScheduleDrugs.Visible = true;
                        ScheduleDrugs.FormBorderStyle = FormBorderStyle.None;
                        ScheduleDrugs.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ScheduleDrugs);
                        break;
                    case "Sale VAT Report":
                        Fenlevio.Reports.SalePayBill SalePayBill = new Fenlevio.Reports.SalePayBill();
                        SalePayBill.TopLevel = false;
                        SalePayBill.Visible = true;
                        SalePayBill.FormBorderStyle = FormBorderStyle.None;
                        SalePayBill.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalePayBill);
                        break;
                    case "Bank Entry Grid":
                        Fenlevio.Entry.BankEntryGrid BankEntryGrid = new Fenlevio.Entry.BankEntryGrid();
                        BankEntryGrid.TopLevel = false;
                        BankEntryGrid.Visible = true;
                        BankEntryGrid.FormBorderStyle = FormBorderStyle.None;
                        BankEntryGrid.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BankEntryGrid);
                        break;
                    // The caption is plural, "Payments", while the type is the singular
                    // Entry.Payment. A singular caption would fall through and leave an empty tab.
                    case "Payments":
                        Fenlevio.Entry.Payment Payment = new Fenlevio.Entry.Payment();
                        Payment.TopLevel = false;
                        Payment.Visible = true;
                        Payment.FormBorderStyle = FormBorderStyle.None;
                        Payment.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Payment);
                        break;
                    case "Scheme":
                        Fenlevio.Entry.Scheme Scheme = new Fenlevio.Entry.Scheme();
                        Scheme.TopLevel = false;
                        Scheme.Visible = true;
                        Scheme.FormBorderStyle = FormBorderStyle.None;
                        Scheme.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Scheme);
                        break;
                    // "POS" embeds an Entry.pos instance in the new tab like every other screen.
                    // The next case uses the same type in a different way.
                    case "POS":
                        Fenlevio.Entry.pos pos = new Entry.pos();
                        pos.TopLevel = false;
                        pos.Visible = true;
                        pos.FormBorderStyle = FormBorderStyle.None;
                        pos.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(pos);
                        break;
                    // "Sale Pos" opens the same Entry.pos type as a separate top-level window
                    // through Show. It skips the embedding steps, so the tab created and selected
                    // above stays empty while the form appears in its own window.
                    case "Sale Pos":
                        Fenlevio.Entry.pos pos1 = new Entry.pos();
                        // Show displays the form without blocking this method, so AddTabPage
                        // returns straight away while the window stays open independently of the
                        // tab strip.
                        pos1.Show();
                        break;
                    // "Pharma Single Pos" opens Entry.PharmaPos. It is a different type from
                    // Entry.pos used by the two previous captions.
                    case "Pharma Single Pos":
                        Fenlevio.Entry.PharmaPos SinglePOS = new Entry.PharmaPos();
                        SinglePOS.TopLevel = false;
                        SinglePOS.Visible = true;
                        SinglePOS.FormBorderStyle = FormBorderStyle.None;
                        SinglePOS.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SinglePOS);
                        break;
                    // The caption "Orders" picks its form type at call time from
                    // GlobalClass.GlobalTypeOfComp.
                    case "Orders":
                        // Only the exact string "Retailer" gives PharmaOrd. Every other value,
                        // including an empty string or a different case, gives OrderAdv. Tabs that
                        // are already open keep whichever type they were built with.
                        if (GlobalClass.GlobalTypeOfComp == "Retailer")
                        {
                            Fenlevio.Entry.PharmaOrd Orders = new Entry.PharmaOrd();
                            Orders.TopLevel = false;
                            Orders.Visible = true;
                            Orders.FormBorderStyle = FormBorderStyle.None;
                            Orders.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(Orders);
                        }
                        else
                        {
                            Fenlevio.Entry.OrderAdv OrderAdv = new Entry.OrderAdv();
                            OrderAdv.TopLevel = false;
                            OrderAdv.Visible = true;
                            OrderAdv.FormBorderStyle = FormBorderStyle.None;
                            OrderAdv.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(OrderAdv);
                        }
                        break;
                    // Administrative screens from here on come from Fenlevio.Admin. The local
                    // named User holds a Fenlevio.Admin.User and does not collide with the type
                    // name, because the type is written fully qualified.
                    case "User":
                        Fenlevio.Admin.User User = new Fenlevio.Admin.User();
                        User.TopLevel = false;
                        User.Visible = true;
                        User.FormBorderStyle = FormBorderStyle.None;
                        User.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(User);
                        break;
                    // "Change Password" opens Admin.Password. The caption and the type name
                    // differ, so a search for one does not find the other.
                    case "Change Password":
                        Fenlevio.Admin.Password ChangePassword = new Fenlevio.Admin.Password();
                        ChangePassword.TopLevel = false;
                        ChangePassword.Visible = true;
                        ChangePassword.FormBorderStyle = FormBorderStyle.None;
                        ChangePassword.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ChangePassword);
                        break;
                    case "Company Information":
                        Fenlevio.Admin.CompanyInfo CompanyInfo = new Fenlevio.Admin.CompanyInfo();
                        CompanyInfo.TopLevel = false;
                        CompanyInfo.Visible = true;
                        CompanyInfo.FormBorderStyle = FormBorderStyle.None;
                        CompanyInfo.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CompanyInfo);
                        break;
                    case "Manufacturer Information":
                        Fenlevio.Admin.MfgPrd MfgInfoMenu = new Fenlevio.Admin.MfgPrd();
                        MfgInfoMenu.TopLevel = false;
                        MfgInfoMenu.Visible = true;
                        MfgInfoMenu.FormBorderStyle = FormBorderStyle.None;
                        MfgInfoMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MfgInfoMenu);
                        break;
                    case "Product Category":
                        Fenlevio.Admin.PrdCategory ProductCategoryMenu = new Fenlevio.Admin.PrdCategory();
                        ProductCategoryMenu.TopLevel = false;
                        ProductCategoryMenu.Visible = true;
                        ProductCategoryMenu.FormBorderStyle = FormBorderStyle.None;
                        ProductCategoryMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ProductCategoryMenu);
                        break;
                    // The caption "Test" opens QueryExecute, written without a namespace. C#
                    // resolves the name through the Fenlevio.LoginFrm namespace and its enclosing
                    // namespaces, or the imported ones, rather than through a qualified path like
                    // the other cases.
                    case "Test":
                        QueryExecute TestMenu = new QueryExecute();
                        TestMenu.TopLevel = false;
                        TestMenu.Visible = true;
                        TestMenu.FormBorderStyle = FormBorderStyle.None;
                        TestMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(TestMenu);
                        break;


                    // "Groups" opens Admin.Groups, while "Stock Group" further down opens the
                    // separate type Admin.StockGroup.
                    case "Groups":
                        Fenlevio.Admin.Groups GroupMenu = new Fenlevio.Admin.Groups();
                        GroupMenu.TopLevel = false;
                        GroupMenu.Visible = true;
                        GroupMenu.FormBorderStyle = FormBorderStyle.None;
                        GroupMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GroupMenu);
                        break;

                    // The type name financial_master is written in lower case with an underscore,
                    // and it must be referenced exactly that way.
                    case "Financial Master":
                        Fenlevio.Admin.financial_master FinancialMaster = new Fenlevio.Admin.financial_master();
                        FinancialMaster.TopLevel = false;
                        FinancialMaster.Visible = true;
                        FinancialMaster.FormBorderStyle = FormBorderStyle.None;
                        FinancialMaster.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(FinancialMaster);
                        break;

                    // Master-data screens in this stretch share no state through this method. Each
                    // gets a new instance with no argument, so what it shows depends only on its
                    // own code and on globals.
                    case "Godown Information":
                        Fenlevio.Admin.GodownInfo GodownInfoMenu = new Fenlevio.Admin.GodownInfo();
                        GodownInfoMenu.TopLevel = false;
                        GodownInfoMenu.Visible = true;
                        GodownInfoMenu.FormBorderStyle = FormBorderStyle.None;
                        GodownInfoMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GodownInfoMenu);
                        break;
                    case "Tax Information":
                        Fenlevio.Admin.TaxMast TaxInfo = new Fenlevio.Admin.TaxMast();
                        TaxInfo.TopLevel = false;
                        TaxInfo.Visible = true;
                        TaxInfo.FormBorderStyle = FormBorderStyle.None;
                        TaxInfo.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(TaxInfo);
                        break;
                    // The caption "Product Master" chooses between two product master forms based
                    // on a stored setting, read anew on every call.
                    case "Product Master":
                        // GlobalClass.GetSetting is called with "section", "Comptype" and
                        // "Retailer". Only a result of exactly "BBank" selects PrdMastBBank; any
                        // other result selects PrdMast. "Daily Sale Register" below reads the same
                        // setting with the same arguments and compares it with "GarmentOnline".
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "BBank")
                        {
                            Fenlevio.Admin.PrdMastBBank PrdMastB = new Fenlevio.Admin.PrdMastBBank();
                            PrdMastB.TopLevel = false;
                            PrdMastB.Visible = true;
                            PrdMastB.FormBorderStyle = FormBorderStyle.None;
                            PrdMastB.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(PrdMastB);
                        }
                        else
                        {
                            Fenlevio.Admin.PrdMast PrdMast = new Fenlevio.Admin.PrdMast();
                            PrdMast.TopLevel = false;
                            PrdMast.Visible = true;
                            PrdMast.FormBorderStyle = FormBorderStyle.None;
                            PrdMast.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(PrdMast);
                        }
                        break;
                    // The caption "Purchase" picks its form from GlobalClass.OfflinePurchase, the
                    // same flag that decides the "&Sales" case.
                    case "Purchase":
                        // When the flag is true, the Sqlite-named purchase form is used. Both
                        // branches declare a local called Purchase, which compiles because each
                        // lives in its own block scope.
                        if (GlobalClass.OfflinePurchase == true)
                        {
                            Fenlevio.Entry.PurchaseAdvSqlite Purchase = new Fenlevio.Entry.PurchaseAdvSqlite();
                            Purchase.TopLevel = false;
                            Purchase.Visible = true;
                            Purchase.FormBorderStyle = FormBorderStyle.None;
                            Purchase.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(Purchase);
                        }
                        else
                        {
                            Fenlevio.Entry.Purchase Purchase = new Fenlevio.Entry.Purchase();
                            Purchase.TopLevel = false;
                            Purchase.Visible = true;
                            Purchase.FormBorderStyle = FormBorderStyle.None;
                            Purchase.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(Purchase);
                        }
                        break;
                    // Purchase-related captions from here on each have their own case. "Purchase
                    // To Sale", "Purchase Challan" and "Purchase Returns" reach Entry types other
                    // than the Purchase type chosen above.
                    case "Purchase To Sale":
                        Fenlevio.Entry.PurchaseToSale PurchaseToSale = new Entry.PurchaseToSale();
                        PurchaseToSale.TopLevel = false;
                        PurchaseToSale.Visible = true;
                        PurchaseToSale.FormBorderStyle = FormBorderStyle.None;
                        PurchaseToSale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchaseToSale);
                        break;
                    case "Purchase Challan":
                        Fenlevio.Entry.PurchaseChallan PurchaseChallan = new Entry.PurchaseChallan();
                        PurchaseChallan.TopLevel = false;
                        PurchaseChallan.Visible = true;
                        PurchaseChallan.FormBorderStyle = FormBorderStyle.None;
                        PurchaseChallan.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchaseChallan);
                        break;
                    // "Order Generation" and "Order Generation Company" are two labels for two
                    // types, OrderGen and OrderGenComp. The longer caption does not fall into the
                    // shorter one, because matching is on the whole string.
                    case "Order Generation":
                        Fenlevio.Entry.OrderGen OrderGenForm = new Entry.OrderGen();
                        OrderGenForm.TopLevel = false;
                        OrderGenForm.Visible = true;
                        OrderGenForm.FormBorderStyle = FormBorderStyle.None;
                        OrderGenForm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(OrderGenForm);
                        break;
                    case "Order Generation Company":
                        Fenlevio.Entry.OrderGenComp OrderGenCompForm = new Entry.OrderGenComp();
                        OrderGenCompForm.TopLevel = false;
                        OrderGenCompForm.Visible = true;
                        OrderGenCompForm.FormBorderStyle = FormBorderStyle.None;
                        OrderGenCompForm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(OrderGenCompForm);
                        break;
                    case "Purchase Returns":
                        Fenlevio.Entry.PurchaseReturn PurRtn = new Fenlevio.Entry.PurchaseReturn();
                        PurRtn.TopLevel = false;
                        PurRtn.Visible = true;
                        PurRtn.FormBorderStyle = FormBorderStyle.None;
                        PurRtn.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurRtn);
                        break;
                    // "Purchase Returns All Party" opens Entry.PurRtnAllParty, a different type
                    // from the single-party PurchaseReturn above. The two captions share a prefix
                    // but match separately.
                    case "Purchase Returns All Party":
                        Fenlevio.Entry.PurRtnAllParty PurRtnAllParty = new Fenlevio.Entry.PurRtnAllParty();
                        PurRtnAllParty.TopLevel = false;
                        PurRtnAllParty.Visible = true;
                        PurRtnAllParty.FormBorderStyle = FormBorderStyle.None;
                        PurRtnAllParty.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurRtnAllParty);
                        break;
                    case "Labour Bill":
                        Fenlevio.Entry.LabourBill LabourBill = new Fenlevio.Entry.LabourBill();
                        LabourBill.TopLevel = false;
                        LabourBill.Visible = true;
                        LabourBill.FormBorderStyle = FormBorderStyle.None;
                        LabourBill.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(LabourBill);
                        break;
                    // "Barcode Generate" and "Barcode Print" both construct Entry.BarcodePrint, so
                    // two different menu captions lead to the same screen type, each in its own
                    // tab.
                    case "Barcode Generate":
                        Fenlevio.Entry.BarcodePrint BarcodePrint = new Fenlevio.Entry.BarcodePrint();
                        BarcodePrint.TopLevel = false;
                        BarcodePrint.Visible = true;
                        BarcodePrint.FormBorderStyle = FormBorderStyle.None;
                        BarcodePrint.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BarcodePrint);
                        break;
                    // "Barcode Information" opens the Admin type BarcodeInfo. It is not related to
                    // the BarcodePrint type used by the two barcode print captions.
                    case "Barcode Information":
                        Fenlevio.Admin.BarcodeInfo BarcodeInfo = new Fenlevio.Admin.BarcodeInfo();
                        BarcodeInfo.TopLevel = false;
                        BarcodeInfo.Visible = true;
                        BarcodeInfo.FormBorderStyle = FormBorderStyle.None;
                        BarcodeInfo.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BarcodeInfo);
                        break;
                    // "Search Website" and "Gst.Gov.In" both open types from the Fenlevio.Email
                    // namespace, SearchWebPage and WebAdmin.
                    case "Search Website":
                        Fenlevio.Email.SearchWebPage SearchWebPage = new Fenlevio.Email.SearchWebPage();
                        SearchWebPage.TopLevel = false;
                        SearchWebPage.Visible = true;
                        SearchWebPage.FormBorderStyle = FormBorderStyle.None;
                        SearchWebPage.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SearchWebPage);
                        break;
                    // The leading ampersand belongs to the case label, so callers must pass
                    // "&Sales" with the ampersand, not "Sales". The tab text created above also
                    // carries it.
                    case "&Sales":
                        // GlobalClass.OfflinePurchase also governs this sales caption. True
                        // selects SalesSqlite; false selects UtilityBills.
                        if (GlobalClass.OfflinePurchase == true)
                        {
                            Fenlevio.Entry.SalesSqlite s = new Fenlevio.Entry.SalesSqlite();
                            s.TopLevel = false;
                            s.Visible = true;
                            s.FormBorderStyle = FormBorderStyle.None;
                            s.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(s);
                        }
                        else
                        {
                            Fenlevio.Entry.UtilityBills s = new Fenlevio.Entry.UtilityBills();
                            s.TopLevel = false;
                            s.Visible = true;
                            s.FormBorderStyle = FormBorderStyle.None;
                            s.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(s);
                        }
                        break;
                    // "&Barcode Sales" writes GlobalClass.SaleType before building its form, and
                    // nothing in this switch resets it afterwards.
                    case "&Barcode Sales":
                        // SaleType is set to 1 before the constructor runs, so anything the new
                        // form reads from it during construction already sees 1. It keeps that
                        // value for any later caption that does not write it.
                        GlobalClass.SaleType = 1;
                        Fenlevio.Entry.PhPosBarcode PhPosBarcode = new Fenlevio.Entry.PhPosBarcode();
                        PhPosBarcode.TopLevel = false;
                        PhPosBarcode.Visible = true;
                        PhPosBarcode.FormBorderStyle = FormBorderStyle.None;
                        PhPosBarcode.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PhPosBarcode);
                        break;
                    // "&Sale Online" also writes SaleType = 1, then opens a UtilityBills form.
                    // That makes it the one UtilityBills path here that sets SaleType first.
                    case "&Sale Online":
                        // Written before construction, like the barcode case above. Because the
                        // field is global, opening this tab changes SaleType for any other form
                        // that reads it later.
                        GlobalClass.SaleType = 1;
                        Fenlevio.Entry.UtilityBills SalePharmaBarcode = new Fenlevio.Entry.UtilityBills();
                        SalePharmaBarcode.TopLevel = false;
                        SalePharmaBarcode.Visible = true;
                        SalePharmaBarcode.FormBorderStyle = FormBorderStyle.None;
                        SalePharmaBarcode.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalePharmaBarcode);
                        break;
                    // "Local Sales" picks its form from GlobalClass.LocalSalesInLoose.
                    case "Local Sales":
                        // The flag is tested in negated form: false gives UtilityBills, true gives
                        // SalesInLoose. Both branches name their local s1.
                        if (!GlobalClass.LocalSalesInLoose)
                        {
                            Fenlevio.Entry.UtilityBills s1 = new Fenlevio.Entry.UtilityBills();
                            s1.TopLevel = false;
                            s1.Visible = true;
                            s1.FormBorderStyle = FormBorderStyle.None;
                            s1.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(s1);
                        }
                        else
                        {
                            Fenlevio.Entry.SalesInLoose s1 = new Fenlevio.Entry.SalesInLoose();
                            s1.TopLevel = false;
                            s1.Visible = true;
                            s1.FormBorderStyle = FormBorderStyle.None;
                            s1.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(s1);
                        }
                        break;
                    // "Sales Challan" chooses its form from GlobalClass.AlowFarma.
                    case "Sales Challan":
                        // AlowFarma true gives ChallanFarma. False gives a UtilityBills form held
                        // in a local also called ChallanFarma, so in that branch the local name
                        // does not match the type.
                        if (GlobalClass.AlowFarma)
                        {
                            Fenlevio.Entry.ChallanFarma ChallanFarma = new Fenlevio.Entry.ChallanFarma();
                            ChallanFarma.TopLevel = false;
                            ChallanFarma.Visible = true;
                            ChallanFarma.FormBorderStyle = FormBorderStyle.None;
                            ChallanFarma.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(ChallanFarma);
                        }
                        else
                        {
                            Fenlevio.Entry.UtilityBills ChallanFarma = new Fenlevio.Entry.UtilityBills();
                            ChallanFarma.TopLevel = false;
                            ChallanFarma.Visible = true;
                            ChallanFarma.FormBorderStyle = FormBorderStyle.None;
                            ChallanFarma.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(ChallanFarma);
                        }

                        break;
                    // "POS Challan Entry" opens Entry.PhPosChallan, which is separate from both
                    // challan forms chosen by the AlowFarma flag above.
                    case "POS Challan Entry":
                        Fenlevio.Entry.PhPosChallan PhChallan = new Fenlevio.Entry.PhPosChallan();
                        PhChallan.TopLevel = false;
                        PhChallan.Visible = true;
                        PhChallan.FormBorderStyle = FormBorderStyle.None;
                        PhChallan.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PhChallan);
                        break;
                    // "Return Entry" opens a plain UtilityBills form with no flag check and no
                    // global written first.
                    case "Return Entry":
                        Fenlevio.Entry.UtilityBills s2 = new Fenlevio.Entry.UtilityBills();
                        s2.TopLevel = false;
                        s2.Visible = true;
                        s2.FormBorderStyle = FormBorderStyle.None;
                        s2.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(s2);
                        break;
                    // "Company Wise Sales" is the last caption routed to UtilityBills. Like the
                    // others, it passes nothing to the form that identifies which caption was
                    // used.
                    case "Company Wise Sales":
                        Fenlevio.Entry.UtilityBills CmpSale = new Entry.UtilityBills();
                        CmpSale.TopLevel = false;
                        CmpSale.Visible = true;
                        CmpSale.FormBorderStyle = FormBorderStyle.None;
                        CmpSale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CmpSale);
                        break;
                    // The caption "Sale Register" opens Reports.NegStocks. That type is different
                    // from Reports.NegStk, which the "Nagative Stocks" caption opens, and also
                    // from SaleRegister, which "Daily Sale Register" uses.
                    case "Sale Register":
                        Fenlevio.Reports.NegStocks SaleRegisterMenu = new Fenlevio.Reports.NegStocks();
                        SaleRegisterMenu.TopLevel = false;
                        SaleRegisterMenu.Visible = true;
                        SaleRegisterMenu.FormBorderStyle = FormBorderStyle.None;
                        SaleRegisterMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SaleRegisterMenu);
                        break;

                    case "Stock Group":
                        Fenlevio.Admin.StockGroup StockGroup = new Fenlevio.Admin.StockGroup();
                        StockGroup.TopLevel = false;
                        StockGroup.Visible = true;
                        StockGroup.FormBorderStyle = FormBorderStyle.None;
                        StockGroup.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StockGroup);
                        break;
                    // "Party Information", "Member Information" and "Indent Registration" open
                    // three separate party types from Admin: Party, PartyMember and PartyBBank.
                    case "Party Information":
                        Fenlevio.Admin.Party Party = new Fenlevio.Admin.Party();
                        Party.TopLevel = false;
                        Party.Visible = true;
                        Party.FormBorderStyle = FormBorderStyle.None;
                        Party.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Party);
                        break;
                    case "Member Information":
                        Fenlevio.Admin.PartyMember PartyMember = new Fenlevio.Admin.PartyMember();
                        PartyMember.TopLevel = false;
                        PartyMember.Visible = true;
                        PartyMember.FormBorderStyle = FormBorderStyle.None;
                        PartyMember.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PartyMember);
                        break;
                    case "Indent Registration":
                        Fenlevio.Admin.PartyBBank PartyIndent = new Fenlevio.Admin.PartyBBank();
                        PartyIndent.TopLevel = false;
                        PartyIndent.Visible = true;
                        PartyIndent.FormBorderStyle = FormBorderStyle.None;
                        PartyIndent.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PartyIndent);
                        break;
                    // Inventory screens start here. These cases use the Fenlevio.Inventory
                    // namespace, which none of the earlier cases touch.
                    case "Product Analysis":
                        Fenlevio.Inventory.PrdAnalysis PrdAnl = new Fenlevio.Inventory.PrdAnalysis();
                        PrdAnl.TopLevel = false;
                        PrdAnl.Visible = true;
                        PrdAnl.FormBorderStyle = FormBorderStyle.None;
                        PrdAnl.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PrdAnl);
                        break;
                    // "Zero Stock" opens Inventory.ZeroStock. It does not share a type with
                    // "Nagative Stocks" or the stock hold reports.
                    case "Zero Stock":
                        Fenlevio.Inventory.ZeroStock ZrStck = new Fenlevio.Inventory.ZeroStock();
                        ZrStck.TopLevel = false;
                        ZrStck.Visible = true;
                        ZrStck.FormBorderStyle = FormBorderStyle.None;
                        ZrStck.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ZrStck);
                        break;
                    case "Unit Difference":
                        Fenlevio.Inventory.DifferentUnit DfUnit = new Fenlevio.Inventory.DifferentUnit();
                        DfUnit.TopLevel = false;
                        DfUnit.Visible = true;
                        DfUnit.FormBorderStyle = FormBorderStyle.None;
                        DfUnit.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DfUnit);
                        break;
                    // "Hsn Code Merge" opens Inventory.HsnMerge, while "Products Merge" further
                    // down opens Inventory.ProdsMerge. Each merge screen is its own type.
                    case "Hsn Code Merge":
                        Fenlevio.Inventory.HsnMerge HsnUnit = new Fenlevio.Inventory.HsnMerge();
                        HsnUnit.TopLevel = false;
                        HsnUnit.Visible = true;
                        HsnUnit.FormBorderStyle = FormBorderStyle.None;
                        HsnUnit.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(HsnUnit);
                        break;
                    case "Product Summary":
                        Fenlevio.Inventory.PrdSummary PrdSumm = new Fenlevio.Inventory.PrdSummary();
                        PrdSumm.TopLevel = false;
                        PrdSumm.Visible = true;
                        PrdSumm.FormBorderStyle = FormBorderStyle.None;
                        PrdSumm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PrdSumm);
                        break;
                    // "Purchase and Sale Summary" uses a lower-case "and", and the caller must
                    // pass it exactly that way.
                    case "Purchase and Sale Summary":
                        Fenlevio.Reports.PurchaseSaleSummary PSsumm = new Fenlevio.Reports.PurchaseSaleSummary();
                        PSsumm.TopLevel = false;
                        PSsumm.Visible = true;
                        PSsumm.FormBorderStyle = FormBorderStyle.None;
                        PSsumm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PSsumm);
                        break;
                    // "Stock Statement" constructs Reports.RpInvStkStm. The plural caption "Stock
                    // Statements" below constructs the same type, so either string reaches this
                    // screen.
                    case "Stock Statement":
                        Fenlevio.Reports.RpInvStkStm RpInvStkStm = new Fenlevio.Reports.RpInvStkStm();
                        RpInvStkStm.TopLevel = false;
                        RpInvStkStm.Visible = true;
                        RpInvStkStm.FormBorderStyle = FormBorderStyle.None;
                        RpInvStkStm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(RpInvStkStm);
                        break;
                    // "Salesman Wise Stock" opens RpInvStkStmSman and "Category Stock Statement"
                    // opens RpInvStkStmCategory. These sit beside the plain RpInvStkStm but are
                    // distinct types.
                    case "Salesman Wise Stock":
                        Fenlevio.Reports.RpInvStkStmSman RpInvStkStmSman = new Fenlevio.Reports.RpInvStkStmSman();
                        RpInvStkStmSman.TopLevel = false;
                        RpInvStkStmSman.Visible = true;
                        RpInvStkStmSman.FormBorderStyle = FormBorderStyle.None;
                        RpInvStkStmSman.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(RpInvStkStmSman);
                        break;
                    case "Category Stock Statement":
                        Fenlevio.Reports.RpInvStkStmCategory RpInvStkStmCategory = new Fenlevio.Reports.RpInvStkStmCategory();
                        RpInvStkStmCategory.TopLevel = false;
                        RpInvStkStmCategory.Visible = true;
                        RpInvStkStmCategory.FormBorderStyle = FormBorderStyle.None;
                        RpInvStkStmCategory.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(RpInvStkStmCategory);
                        break;
                    // "Closing Stock" opens Inventory.PrdClosingStk, while "Batch/Barcode Closing
                    // Stock" near the end opens Reports.BarcodeBatchClstk.
                    case "Closing Stock":
                        Fenlevio.Inventory.PrdClosingStk StockStms = new Fenlevio.Inventory.PrdClosingStk();
                        StockStms.TopLevel = false;
                        StockStms.Visible = true;
                        StockStms.FormBorderStyle = FormBorderStyle.None;
                        StockStms.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StockStms);
                        break;
                    case "Purchase Order":
                        Fenlevio.Entry.PurOrder PurOrder = new Fenlevio.Entry.PurOrder();
                        PurOrder.TopLevel = false;
                        PurOrder.Visible = true;
                        PurOrder.FormBorderStyle = FormBorderStyle.None;
                        PurOrder.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurOrder);
                        break;
                    case "Customer Reminder":
                        Fenlevio.Entry.CustReminder CustReminder = new Fenlevio.Entry.CustReminder();
                        CustReminder.TopLevel = false;
                        CustReminder.Visible = true;
                        CustReminder.FormBorderStyle = FormBorderStyle.None;
                        CustReminder.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CustReminder);
                        break;
                    // "Menu Setting" opens MenuSetup from Fenlevio.LoginFrm, the same namespace as
                    // this partial MenuForm class.
                    case "Menu Setting":
                        Fenlevio.LoginFrm.MenuSetup MenuSetting = new Fenlevio.LoginFrm.MenuSetup();
                        MenuSetting.TopLevel = false;
                        MenuSetting.Visible = true;
                        MenuSetting.FormBorderStyle = FormBorderStyle.None;
                        MenuSetting.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MenuSetting);
                        break;
                    // The caption "CashBook" opens the report form CBookRptFrm, not the
                    // Entry.CashBook type that "Cash Entry" opens.
                    case "CashBook":
                        Fenlevio.Reports.CBookRptFrm CashBook = new Fenlevio.Reports.CBookRptFrm();
                        CashBook.TopLevel = false;
                        CashBook.Visible = true;
                        CashBook.FormBorderStyle = FormBorderStyle.None;
                        CashBook.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CashBook);
                        break;
                    case "Journal Entry":
                        Fenlevio.Entry.JournalEntry JournalEntry = new Fenlevio.Entry.JournalEntry();
                        JournalEntry.TopLevel = false;
                        JournalEntry.Visible = true;
                        JournalEntry.FormBorderStyle = FormBorderStyle.None;
                        JournalEntry.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(JournalEntry);
                        break;
                    // "Sales Report" and "Daily Register Sale" both construct Reports.salesreport,
                    // whose lower-case name has to be written exactly.
                    case "Sales Report":
                        Fenlevio.Reports.salesreport Sales = new Fenlevio.Reports.salesreport();
                        Sales.TopLevel = false;
                        Sales.Visible = true;
                        Sales.FormBorderStyle = FormBorderStyle.None;
                        Sales.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Sales);
                        break;
                    // "Purchase Report" and "Daily Purchase Register" both construct
                    // Reports.Purchase_report. Each caption gets its own tab and instance.
                    case "Purchase Report":
                        Fenlevio.Reports.Purchase_report PurchaseReport = new Fenlevio.Reports.Purchase_report();
                        PurchaseReport.TopLevel = false;
                        PurchaseReport.Visible = true;
                        PurchaseReport.FormBorderStyle = FormBorderStyle.None;
                        PurchaseReport.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchaseReport);
                        break;
                    case "Supplier Products":
                        Fenlevio.Reports.SuplProducts SuplProducts = new Fenlevio.Reports.SuplProducts();
                        SuplProducts.TopLevel = false;
                        SuplProducts.Visible = true;
                        SuplProducts.FormBorderStyle = FormBorderStyle.None;
                        SuplProducts.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SuplProducts);
                        break;
                    // "MRP Total Purchase" opens MrpAmountPurch, held in a local named MrpChange.
                    // The separate caption "MRP Change Products" opens MrpChangeProds.
                    case "MRP Total Purchase":
                        Fenlevio.Reports.MrpAmountPurch MrpChange = new Fenlevio.Reports.MrpAmountPurch();
                        MrpChange.TopLevel = false;
                        MrpChange.Visible = true;
                        MrpChange.FormBorderStyle = FormBorderStyle.None;
                        MrpChange.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MrpChange);
                        break;
                    case "MRP Change Products":
                        Fenlevio.Reports.MrpChangeProds MrpChangeProds = new Fenlevio.Reports.MrpChangeProds();
                        MrpChangeProds.TopLevel = false;
                        MrpChangeProds.Visible = true;
                        MrpChangeProds.FormBorderStyle = FormBorderStyle.None;
                        MrpChangeProds.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MrpChangeProds);
                        break;
                    case "Supplier And Company":
                        Fenlevio.Reports.SuplComp SuppComp = new Fenlevio.Reports.SuplComp();
                        SuppComp.TopLevel = false;
                        SuppComp.Visible = true;
                        SuppComp.FormBorderStyle = FormBorderStyle.None;
                        SuppComp.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SuppComp);
                        break;
                    // Same Purchase_report type as "Purchase Report" above. Nothing set before
                    // construction tells the form which of the two captions opened it.
                    case "Daily Purchase Register":
                        Fenlevio.Reports.Purchase_report PurchaseMenu = new Fenlevio.Reports.Purchase_report();
                        PurchaseMenu.TopLevel = false;
                        PurchaseMenu.Visible = true;
                        PurchaseMenu.FormBorderStyle = FormBorderStyle.None;
                        PurchaseMenu.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchaseMenu);
                        break;
                    case "Purchase History":
                        Fenlevio.Inventory.PurchHistory PurchHst = new Fenlevio.Inventory.PurchHistory();
                        PurchHst.TopLevel = false;
                        PurchHst.Visible = true;
                        PurchHst.FormBorderStyle = FormBorderStyle.None;
                        PurchHst.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PurchHst);
                        break;
                    // "Daily Sale Register" clears GlobalClass.PurValueShow before choosing
                    // between two register forms from the stored company-type setting.
                    case "Daily Sale Register":
                        // Set to false before either form is built. "Sale/Purchase Value" sets the
                        // same field to true, and the last of the two to run decides the value
                        // other forms see afterwards.
                        GlobalClass.PurValueShow = false;
                        // Any setting value other than exactly "GarmentOnline" gives
                        // Reports.SaleRegister.
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                        {
                            Fenlevio.Reports.SaleRegister Sale = new Fenlevio.Reports.SaleRegister();
                            Sale.TopLevel = false;
                            Sale.Visible = true;
                            Sale.FormBorderStyle = FormBorderStyle.None;
                            Sale.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(Sale);
                        }
                        else
                        {
                            // The setting is read a second time here. SaleRegisterSqlite is
                            // embedded only when this read also returns "GarmentOnline"; otherwise
                            // the tab stays empty.
                            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                            {
                                Fenlevio.Reports.SaleRegisterSqlite SaleOnline = new Fenlevio.Reports.SaleRegisterSqlite();
                                SaleOnline.TopLevel = false;
                                SaleOnline.Visible = true;
                                SaleOnline.FormBorderStyle = FormBorderStyle.None;
                                SaleOnline.Dock = DockStyle.Fill;
                                TabPage.AttachedControl.Controls.Add(SaleOnline);
                            }
                        }

                        break;
                    // "Sale Reports" opens SalesReportAll, a separate type from the salesreport
                    // behind "Sales Report". The two captions differ only by plural and word
                    // order.
                    case "Sale Reports":
                        Fenlevio.Reports.SalesReportAll SalesReport = new Fenlevio.Reports.SalesReportAll();
                        SalesReport.TopLevel = false;
                        SalesReport.Visible = true;
                        SalesReport.FormBorderStyle = FormBorderStyle.None;
                        SalesReport.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalesReport);
                        break;
                    // "Sale/Purchase Value" reuses SaleRegisterSqlite, the GarmentOnline variant
                    // of "Daily Sale Register", but runs it with PurValueShow set to true.
                    case "Sale/Purchase Value":
                        // Set to true before construction, so a form that reads the flag while
                        // starting up sees true. The flag keeps this value until "Daily Sale
                        // Register" sets it back to false.
                        GlobalClass.PurValueShow = true;
                        Fenlevio.Reports.SaleRegisterSqlite Sale1 = new Fenlevio.Reports.SaleRegisterSqlite();
                        Sale1.TopLevel = false;
                        Sale1.Visible = true;
                        Sale1.FormBorderStyle = FormBorderStyle.None;
                        Sale1.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Sale1);
                        break;
                    // "Daily Sale Local" opens SaleRegisterLocal without touching PurValueShow, so
                    // it runs with whatever value the register cases last left.
                    case "Daily Sale Local":
                        Fenlevio.Reports.SaleRegisterLocal SaleLocal = new Fenlevio.Reports.SaleRegisterLocal();
                        SaleLocal.TopLevel = false;
                        SaleLocal.Visible = true;
                        SaleLocal.FormBorderStyle = FormBorderStyle.None;
                        SaleLocal.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SaleLocal);
                        break;
                    // Second route to Reports.RpInvStkStm, reached by the plural caption. "Stock
                    // Statement" and "Stock Statements" open tabs of the same screen type under
                    // different tab texts, so the duplicate check treats them as unrelated.
                    case "Stock Statements":
                        Fenlevio.Reports.RpInvStkStm StockStm = new Fenlevio.Reports.RpInvStkStm();
                        StockStm.TopLevel = false;
                        StockStm.Visible = true;
                        StockStm.FormBorderStyle = FormBorderStyle.None;
                        StockStm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StockStm);
                        break;
                    // "Stock Hold" opens StockHold and "Stock Hold Value" opens StockHoldCompMfg.
                    // The longer caption is matched on its own.
                    case "Stock Hold":
                        Fenlevio.Reports.StockHold StkHold = new Fenlevio.Reports.StockHold();
                        StkHold.TopLevel = false;
                        StkHold.Visible = true;
                        StkHold.FormBorderStyle = FormBorderStyle.None;
                        StkHold.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StkHold);
                        break;
                    case "Stock Hold Value":
                        Fenlevio.Reports.StockHoldCompMfg StkHoldCompMfg = new Fenlevio.Reports.StockHoldCompMfg();
                        StkHoldCompMfg.TopLevel = false;
                        StkHoldCompMfg.Visible = true;
                        StkHoldCompMfg.FormBorderStyle = FormBorderStyle.None;
                        StkHoldCompMfg.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(StkHoldCompMfg);
                        break;
                    // The label is spelled "Nagative Stocks", and that exact string is needed to
                    // reach Reports.NegStk.
                    case "Nagative Stocks":
                        Fenlevio.Reports.NegStk NegStks = new Fenlevio.Reports.NegStk();
                        NegStks.TopLevel = false;
                        NegStks.Visible = true;
                        NegStks.FormBorderStyle = FormBorderStyle.None;
                        NegStks.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(NegStks);
                        break;
                    // "Short Expiry" and "Defective Stock" open Entry types even though they sit
                    // among the stock reports. Their namespace comes from the type, not from where
                    // the case is placed.
                    case "Short Expiry":
                        Fenlevio.Entry.ShortExp shortExp = new Fenlevio.Entry.ShortExp();
                        shortExp.TopLevel = false;
                        shortExp.Visible = true;
                        shortExp.FormBorderStyle = FormBorderStyle.None;
                        shortExp.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(shortExp);
                        break;
                    case "Defective Stock":
                        Fenlevio.Entry.Defective Defective = new Fenlevio.Entry.Defective();
                        Defective.TopLevel = false;
                        Defective.Visible = true;
                        Defective.FormBorderStyle = FormBorderStyle.None;
                        Defective.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Defective);
                        break;
                    // Second route to Reports.salesreport, alongside "Sales Report". The tabs get
                    // different texts, so with MultiTab off one of each can be open at the same
                    // time.
                    case "Daily Register Sale":
                        Fenlevio.Reports.salesreport DaySale = new Fenlevio.Reports.salesreport();
                        DaySale.TopLevel = false;
                        DaySale.Visible = true;
                        DaySale.FormBorderStyle = FormBorderStyle.None;
                        DaySale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DaySale);
                        break;
                    // "Membership Sale" opens SaleRegisterMember, another register form that does
                    // not read or set PurValueShow in this method.
                    case "Membership Sale":
                        Fenlevio.Reports.SaleRegisterMember MemberSale = new Fenlevio.Reports.SaleRegisterMember();
                        MemberSale.TopLevel = false;
                        MemberSale.Visible = true;
                        MemberSale.FormBorderStyle = FormBorderStyle.None;
                        MemberSale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MemberSale);
                        break;
                    case "Category Sales":
                        Fenlevio.Reports.CategorySales CatSale = new Fenlevio.Reports.CategorySales();
                        CatSale.TopLevel = false;
                        CatSale.Visible = true;
                        CatSale.FormBorderStyle = FormBorderStyle.None;
                        CatSale.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CatSale);
                        break;
                    case "Product Details Report":
                        Fenlevio.Reports.PrdDtlsRpt ProductDetails = new Fenlevio.Reports.PrdDtlsRpt();
                        ProductDetails.TopLevel = false;
                        ProductDetails.Visible = true;
                        ProductDetails.FormBorderStyle = FormBorderStyle.None;
                        ProductDetails.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(ProductDetails);
                        break;
                    // "Party Ledger" changes the new form before embedding it.
                    case "Party Ledger":
                        Fenlevio.Reports.PtyLeger PtyBalSummary = new Fenlevio.Reports.PtyLeger();
                        // The details checkbox on PtyLeger is hidden from here, before the form is
                        // parented or shown. This requires chkDtlsLedger to be reachable from
                        // MenuForm. The separate caption "Ledger With Details" opens
                        // PtyLegerDetail instead.
                        PtyBalSummary.chkDtlsLedger.Visible = false;
                        PtyBalSummary.TopLevel = false;
                        PtyBalSummary.Visible = true;
                        PtyBalSummary.FormBorderStyle = FormBorderStyle.None;
                        PtyBalSummary.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PtyBalSummary);
                        break;
                    case "Ledger With Details":
                        Fenlevio.Reports.PtyLegerDetail PtyBalDetailRpt = new Fenlevio.Reports.PtyLegerDetail();
                        PtyBalDetailRpt.TopLevel = false;
                        PtyBalDetailRpt.Visible = true;
                        PtyBalDetailRpt.FormBorderStyle = FormBorderStyle.None;
                        PtyBalDetailRpt.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PtyBalDetailRpt);
                        break;
                    // The label is spelled "General Leger", and callers must pass exactly that to
                    // reach GenLeger.
                    case "General Leger":
                        Fenlevio.Reports.GenLeger GenLedger = new Fenlevio.Reports.GenLeger();
                        GenLedger.TopLevel = false;
                        GenLedger.Visible = true;
                        GenLedger.FormBorderStyle = FormBorderStyle.None;
                        GenLedger.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(GenLedger);
                        break;
                    case "Bank Statement":
                        Fenlevio.Reports.BankStatement BankStatement = new Fenlevio.Reports.BankStatement();
                        BankStatement.TopLevel = false;
                        BankStatement.Visible = true;
                        BankStatement.FormBorderStyle = FormBorderStyle.None;
                        BankStatement.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BankStatement);
                        break;
                    // "Products" as a whole caption opens Inventory.ProductPrint. "Products Sale"
                    // and "Products Merge" are separate labels with their own types.
                    case "Products":
                        Fenlevio.Inventory.ProductPrint Products = new Fenlevio.Inventory.ProductPrint();
                        Products.TopLevel = false;
                        Products.Visible = true;
                        Products.FormBorderStyle = FormBorderStyle.None;
                        Products.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(Products);
                        break;
                    case "Trial Balance":
                        Fenlevio.Reports.TrialBalance TrialBalance = new Fenlevio.Reports.TrialBalance();
                        TrialBalance.TopLevel = false;
                        TrialBalance.Visible = true;
                        TrialBalance.FormBorderStyle = FormBorderStyle.None;
                        TrialBalance.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(TrialBalance);
                        break;
                    // "Daily Summary" opens DailySmry, while "Summary Chart" opens SumaryChat.
                    // Both type names are used with exactly these spellings.
                    case "Daily Summary":
                        Fenlevio.Reports.DailySmry DailySummary = new Fenlevio.Reports.DailySmry();
                        DailySummary.TopLevel = false;
                        DailySummary.Visible = true;
                        DailySummary.FormBorderStyle = FormBorderStyle.None;
                        DailySummary.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DailySummary);
                        break;
                    case "Summary Chart":
                        Fenlevio.Reports.SumaryChat DailySmryChart = new Fenlevio.Reports.SumaryChat();
                        DailySmryChart.TopLevel = false;
                        DailySmryChart.Visible = true;
                        DailySmryChart.FormBorderStyle = FormBorderStyle.None;
                        DailySmryChart.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DailySmryChart);
                        break;
                    // Second route to Entry.BarcodePrint, alongside "Barcode Generate". Each call
                    // gives an independent instance in its own tab.
                    case "Barcode Print":
                        Fenlevio.Entry.BarcodePrint BarcodePrinting = new Fenlevio.Entry.BarcodePrint();
                        BarcodePrinting.TopLevel = false;
                        BarcodePrinting.Visible = true;
                        BarcodePrinting.FormBorderStyle = FormBorderStyle.None;
                        BarcodePrinting.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(BarcodePrinting);
                        break;
                    case "Date Wise Sales Report":
                        Fenlevio.Reports.DWSaleRpt DWSaleRpt = new Reports.DWSaleRpt();
                        DWSaleRpt.TopLevel = false;
                        DWSaleRpt.Visible = true;
                        DWSaleRpt.FormBorderStyle = FormBorderStyle.None;
                        DWSaleRpt.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DWSaleRpt);
                        break;
                    // "Sales Discount" opens the SalesDisRpt report. "Sales Discount Set" opens
                    // SalesDiscountSet, matched as a separate, longer caption.
                    case "Sales Discount":
                        Fenlevio.Reports.SalesDisRpt SalesDisRpt = new Reports.SalesDisRpt();
                        SalesDisRpt.TopLevel = false;
                        SalesDisRpt.Visible = true;
                        SalesDisRpt.FormBorderStyle = FormBorderStyle.None;
                        SalesDisRpt.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalesDisRpt);
                        break;
                    case "Sales Discount Set":
                        Fenlevio.Reports.SalesDiscountSet SalesDiscountSet = new Reports.SalesDiscountSet();
                        SalesDiscountSet.TopLevel = false;
                        SalesDiscountSet.Visible = true;
                        SalesDiscountSet.FormBorderStyle = FormBorderStyle.None;
                        SalesDiscountSet.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SalesDiscountSet);
                        break;
                    case "Mismatch Bills":
                        Fenlevio.Reports.MismatchSaleBills MismatchSaleBills = new Fenlevio.Reports.MismatchSaleBills();
                        MismatchSaleBills.TopLevel = false;
                        MismatchSaleBills.Visible = true;
                        MismatchSaleBills.FormBorderStyle = FormBorderStyle.None;
                        MismatchSaleBills.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(MismatchSaleBills);
                        break;
                    case "H1 Products":
                        Fenlevio.Reports.H1Products H1Products = new Fenlevio.Reports.H1Products();
                        H1Products.TopLevel = false;
                        H1Products.Visible = true;
                        H1Products.FormBorderStyle = FormBorderStyle.None;
                        H1Products.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(H1Products);
                        break;
                    // "Doctor Prescription" opens Entry.DoctPres, while "Doctor Informations" near
                    // the top opens Admin.DoctorInfo. Both captions have to be passed exactly as
                    // written.
                    case "Doctor Prescription":
                        Fenlevio.Entry.DoctPres DoctPres = new Fenlevio.Entry.DoctPres();
                        DoctPres.TopLevel = false;
                        DoctPres.Visible = true;
                        DoctPres.FormBorderStyle = FormBorderStyle.None;
                        DoctPres.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DoctPres);
                        break;
                    // "Challan Transfer" opens Chl2SaleFarma without checking AlowFarma, unlike
                    // "Sales Challan", which consults that flag.
                    case "Challan Transfer":
                        Fenlevio.Entry.Chl2SaleFarma CtnTransfer = new Entry.Chl2SaleFarma();
                        CtnTransfer.TopLevel = false;
                        CtnTransfer.Visible = true;
                        CtnTransfer.FormBorderStyle = FormBorderStyle.None;
                        CtnTransfer.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CtnTransfer);
                        break;
                    // "Import Bills" and "Online Data" both construct Entry.importbill with no
                    // differing setup, so the same screen type opens under either caption.
                    case "Import Bills":
                        Fenlevio.Entry.importbill importbill = new Fenlevio.Entry.importbill();
                        importbill.TopLevel = false;
                        importbill.Visible = true;
                        importbill.FormBorderStyle = FormBorderStyle.None;
                        importbill.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(importbill);
                        break;
                    case "Online Data":
                        Fenlevio.Entry.importbill OnlineData = new Fenlevio.Entry.importbill();
                        OnlineData.TopLevel = false;
                        OnlineData.Visible = true;
                        OnlineData.FormBorderStyle = FormBorderStyle.None;
                        OnlineData.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(OnlineData);
                        break;
                    // "Purchase Return Debit Note" opens DebitNotePur. This is separate from the
                    // Purchase Returns forms above.
                    case "Purchase Return Debit Note":
                        Fenlevio.Entry.DebitNotePur DebitNotePur = new Fenlevio.Entry.DebitNotePur();
                        DebitNotePur.TopLevel = false;
                        DebitNotePur.Visible = true;
                        DebitNotePur.FormBorderStyle = FormBorderStyle.None;
                        DebitNotePur.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DebitNotePur);
                        break;
                    // "Date Change" opens Admin.InvDateChange, held in a local named DCFrm.
                    case "Date Change":
                        Fenlevio.Admin.InvDateChange DCFrm = new Fenlevio.Admin.InvDateChange();
                        DCFrm.TopLevel = false;
                        DCFrm.Visible = true;
                        DCFrm.FormBorderStyle = FormBorderStyle.None;
                        DCFrm.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(DCFrm);
                        break;
                    // "Auto Invoices" picks between two report types using
                    // GlobalClass.AutoInvoiceJwl.
                    case "Auto Invoices":
                        // The flag is tested negated: false gives AutoInvoice and true gives
                        // AutoInvoiceJwl. Both branches name their local AutoInv in separate
                        // scopes.
                        if (!GlobalClass.AutoInvoiceJwl)
                        {
                            Fenlevio.Reports.AutoInvoice AutoInv = new Fenlevio.Reports.AutoInvoice();
                            AutoInv.TopLevel = false;
                            AutoInv.Visible = true;
                            AutoInv.FormBorderStyle = FormBorderStyle.None;
                            AutoInv.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(AutoInv);
                        }
                        else
                        {
                            Fenlevio.Reports.AutoInvoiceJwl AutoInv = new Fenlevio.Reports.AutoInvoiceJwl();
                            AutoInv.TopLevel = false;
                            AutoInv.Visible = true;
                            AutoInv.FormBorderStyle = FormBorderStyle.None;
                            AutoInv.Dock = DockStyle.Fill;
                            TabPage.AttachedControl.Controls.Add(AutoInv);

                        }
                        break;
                    // The caption "Drugsbazaar" opens Entry.SearchPrd. The label and the type
                    // share no word, so the mapping exists only in this case.
                    case "Drugsbazaar":
                        Fenlevio.Entry.SearchPrd SearchPrd = new Fenlevio.Entry.SearchPrd();
                        SearchPrd.TopLevel = false;
                        SearchPrd.Visible = true;
                        SearchPrd.FormBorderStyle = FormBorderStyle.None;
                        SearchPrd.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(SearchPrd);
                        break;
                    // The label is spelled "Porforma Invoice", and that exact string reaches
                    // Entry.UtilityInv, a type distinct from UtilityBills.
                    case "Porforma Invoice":
                        Fenlevio.Entry.UtilityInv UtilityInv = new Fenlevio.Entry.UtilityInv();
                        UtilityInv.TopLevel = false;
                        UtilityInv.Visible = true;
                        UtilityInv.FormBorderStyle = FormBorderStyle.None;
                        UtilityInv.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(UtilityInv);
                        break;
                    case "Batch/Barcode Closing Stock":
                        Fenlevio.Reports.BarcodeBatchClstk batchStk = new Fenlevio.Reports.BarcodeBatchClstk();
                        batchStk.TopLevel = false;
                        batchStk.Visible = true;
                        batchStk.FormBorderStyle = FormBorderStyle.None;
                        batchStk.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(batchStk);
                        break;
                    // "Counter Check" opens the CounterCheckOut report. The caption is shorter
                    // than the type name and must be passed as written here.
                    case "Counter Check":
                        Fenlevio.Reports.CounterCheckOut CounterCheckOut = new Fenlevio.Reports.CounterCheckOut();
                        CounterCheckOut.TopLevel = false;
                        CounterCheckOut.Visible = true;
                        CounterCheckOut.FormBorderStyle = FormBorderStyle.None;
                        CounterCheckOut.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(CounterCheckOut);
                        break;
                    // "Log Audit Report" opens Inventory.LogAudit. The word Report appears only in
                    // the caption, not in the type name.
                    case "Log Audit Report":
                        Fenlevio.Inventory.LogAudit LogAudit = new Fenlevio.Inventory.LogAudit();
                        LogAudit.TopLevel = false;
                        LogAudit.Visible = true;
                        LogAudit.FormBorderStyle = FormBorderStyle.None;
                        LogAudit.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(LogAudit);
                        break;
                    case "Products Merge":
                        Fenlevio.Inventory.ProdsMerge PrdMerge = new Fenlevio.Inventory.ProdsMerge();
                        PrdMerge.TopLevel = false;
                        PrdMerge.Visible = true;
                        PrdMerge.FormBorderStyle = FormBorderStyle.None;
                        PrdMerge.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PrdMerge);
                        break;
                    // Last case in the switch. A caption that matches none of the labels above
                    // falls out of the switch at this point and leaves the newly created tab
                    // selected and empty.
                    case "Supplier Products Mapping":
                        Fenlevio.Inventory.ProdMaping PrdMap = new Fenlevio.Inventory.ProdMaping();
                        PrdMap.TopLevel = false;
                        PrdMap.Visible = true;
                        PrdMap.FormBorderStyle = FormBorderStyle.None;
                        PrdMap.Dock = DockStyle.Fill;
                        TabPage.AttachedControl.Controls.Add(PrdMap);
                        break;

                }
            }
        }
        #endregion
        #endregion
    }
}
