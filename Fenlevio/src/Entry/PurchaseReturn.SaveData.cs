/*
 * Gathers a purchase-return entry from the form's controls and grid and stores it. SaveData and
 * SaveDataSinglePur both read the same header fields: bill, dates, party, address, tax numbers,
 * transport and credit/debit notes. SaveData joins them into a column list and a quoted value
 * string and hands these to NewPurchase. SaveDataSinglePur inserts an invmaster row through a
 * parameterized SqlCommand and keeps the new identity in sysnoGlobal. Both turn off the grid's
 * new-row line and call instD when DGV_Purchase has rows, SaveData before NewPurchase and
 * SaveDataSinglePur after its insert, while UpdtD walks the same rows and works out each row's
 * fallback rates.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;

    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Walks every DGV_Purchase row, reading each cell into a local that keeps a default when
        /// the cell is null, then works out the fallback rates and counts the rows that carry
        /// stock. The state it changes is limited to this.str, which it replaces, and any null
        /// ColIsSaleTax cells, which it sets to "0".
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            // Ends as the number of rows whose quantity plus free is above zero; a row with
            // quantity 0 and free 2 still counts.
            int countedRows = 0;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // A new array replaces this.str at the start, so nothing left in it from an
                // earlier pass carries over.
                this.str = new string[0x270f];
                for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
                {
                    // Size and expiry both start from the ColumnSize text; expiry is replaced only
                    // when ColumnExDt holds a value, so a row with no expiry cell ends up with its
                    // size text as expiry.
                    string size = "";
                    string expiry = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                    {
                        expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    int noBox = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // Convert.ToInt32 on the cell text throws FormatException when the box
                        // count is not a whole number, for example "2.5".
                        noBox = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string mark = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        mark = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                    {
                        string taxFlag = (1).ToString();
                        if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == taxFlag)
                        {
                        }
                    }
                    else
                    {
                        // A null tax flag is written back into the grid as "0", so the cell holds
                        // a value after this pass.
                        this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    string billNo = "";
                    // The bill number comes from the header text box, so every row gets the same
                    // value.
                    if (this.txtBillNo.Text != "")
                    {
                        billNo = this.txtBillNo.Text;
                    }
                    string type = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        type = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    }
                    // The unit defaults to "0", while the other text fields default to empty.
                    string unit = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unit = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    decimal purchaseRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                    }
                    decimal mrp = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                    }
                    decimal specialDiscount = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        specialDiscount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal on a null object returns 0, so this first read already
                    // yields 0 for an empty cell. The string parse below runs only for a non-null
                    // value and throws FormatException if the text is not a number.
                    decimal retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value != null)
                    {
                        retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value.ToString());
                    }
                    decimal stockRate = 0M;
                    decimal costRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible ||
                        (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0))
                    {
                        if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
                        {
                            costRate = purchaseRate;
                            stockRate = 0M;
                        }
                        else
                        {
                            costRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        }
                    }
                    else
                    {
                        costRate = purchaseRate;
                        stockRate = 0M;
                    }
                    decimal transferRate = 0M;
                    // The transfer rate uses the same test but falls back to the purchase rate;
                    // with purchase rate 50 and a blank or zero transfer cell it becomes 50.
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible ||
                        (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0))
                    {
                        if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
                        {
                            transferRate = purchaseRate;
                        }
                        else
                        {
                            transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                        }
                    }
                    else
                    {
                        transferRate = purchaseRate;
                    }
                    decimal rate1 = 0M;
                    // Rate1 falls back to the retail rate instead of the purchase rate; a visible
                    // column holding 0 with a retail rate of 80 gives 80.
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible ||
                        (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0))
                    {
                        if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
                        {
                            rate1 = retailRate;
                        }
                        else
                        {
                            rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        }
                    }
                    else
                    {
                        rate1 = retailRate;
                    }
                    decimal rate2 = 0M;
                    // Rate2 follows the same rule as Rate1, also falling back to the retail rate.
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible ||
                        (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0))
                    {
                        if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
                        {
                            rate2 = retailRate;
                        }
                        else
                        {
                            rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        }
                    }
                    else
                    {
                        rate2 = retailRate;
                    }
                    decimal rate3 = 0M;
                    // Rate3 has no fallback: a null cell leaves it at 0, and column visibility
                    // plays no part.
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }
                    int outlet = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        outlet = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal discPercent = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        discPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal discAmount = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal quantity = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        quantity = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal total = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal grossAmount = 0M;
                    // Gross is purchase rate times quantity, leaving out free items and discounts;
                    // 12.5 times 4 gives 50.
                    grossAmount = purchaseRate * quantity;
                    int taxId = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxAmount = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    string batchId = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        batchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string godownId = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                    {
                        godownId = this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                    }
                    string sysNo = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        sysNo = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                    }
                    int productSys = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        productSys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int id = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        id = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                    }
                    int purchaseSys = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        purchaseSys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    int slNo = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        slNo = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    decimal saleDisc = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        saleDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    if ((quantity + free) > 0M)
                    {
                        countedRows++;
                    }
                    // A new DataView over PrjSetDt is built for every row, and the filter for an
                    // active AllowExpiry setting is applied only when that table has rows.
                    DataView expiryView = new DataView(GlobalDataTable.PrjSetDt);
                    if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                    {
                        expiryView.RowFilter = "sname ='AllowExpiry' and active='1'";
                    }
                }
            }
        }

        /// <summary>
        /// Reads the header fields into locals and clears note ids whose amounts are zero. It then
        /// builds the column and value strings, turns off the grid's new-row line and calls instD
        /// when rows exist. Finally it passes everything to NewPurchase.
        /// </summary>
        private void SaveData()
        {
            this.str = new string[0x270f];
            string billNo = this.txtBillNo.Text.Trim();
            // Dates are joined as month/day/year with no zero padding, so month 3 and day 7 give
            // "3/7/" followed by the year; all four dates here use this form.
            string billDate = this.txtBillDt.Value.Month.ToString() + "/" + this.txtBillDt.Value.Day.ToString() + "/" +
                          this.txtBillDt.Value.Year.ToString();
            string receiveDate = this.txtReceDt.Value.Month.ToString() + "/" + this.txtReceDt.Value.Day.ToString() + "/" +
                          this.txtReceDt.Value.Year.ToString();
            string entryDate = this.Dt_InputC.Value.Month.ToString() + "/" + this.Dt_InputC.Value.Day.ToString() + "/" +
                          this.Dt_InputC.Value.Year.ToString();
            // SelectedIndex is zero-based and -1 when nothing is selected, so the first item
            // stores 1 and no selection stores 0.
            int saleType = this.cmbSaletype.SelectedIndex + 1;
            int creditType = this.cmbcrd.SelectedIndex + 1;
            string godownId = "0";
            if (this.cmbGodwn.SelectedValue != null)
            {
                godownId = this.cmbGodwn.SelectedValue.ToString();
            }
            string partyName = this.txtPartyName.Text.ToString();
            decimal total = Convert.ToDecimal(this.txttot.Value);
            int brID = GlobalClass.GlobalBrID;
            int acYear = GlobalClass.GlobalAcYear;
            double pDisc = this.txtDiscp.Value;
            string remarks = this.txtNote.Text.Trim();
            int usrid = this.Fn_sysid;
            string mobile = this.mobile;
            string[] addressParts = null;
            // Split always returns at least one element, so index 0 exists even for empty text.
            // Only a second part reaches address2, and anything after a second slash is dropped;
            // "a/b/c" gives address1 "a" and address2 "b", with no trimming.
            addressParts = this.txtAddress.Text.Split(new char[] {'/'});
            string address1 = addressParts[0];
            string address2 = "";
            if (addressParts.Length > 1)
            {
                address2 = addressParts[1];
            }
            string[] townParts = null;
            townParts = this.txtTownCity.Text.Split(new char[] {'/'});
            // Only the text before the first slash is kept as the town.
            string town = townParts[0];
            string[] taxParts = null;
            taxParts = this.txtTinPanLi.Text.Split(new char[] {'/'});
            // The tax field is read by position: the first part is the TIN and the third, if
            // present, the licence number, while the second is skipped. "t/p/l" gives "t" and "l";
            // "t/p" leaves the licence empty.
            string tinNo = taxParts[0];
            string licNo = "";
            if (taxParts.Length > 2)
            {
                licNo = taxParts[2];
            }
            string columns = "";
            string values = "";
            // A zero debit or credit amount clears the matching note id and text before the ids
            // are copied below, so a zero amount never goes out with a note id left from an
            // earlier selection.
            if (this.txtDrAmt.Value == 0.0)
            {
                this.GDrNoteId = 0;
                this.txtDrNote.Text = "";
            }
            if (this.txtCrAmt.Value == 0.0)
            {
                this.GCrNoteId = 0;
                this.txtCrNote.Text = "";
            }
            int gCrNoteId = this.GCrNoteId;
            int gDrNoteId = this.GDrNoteId;
            // The transport account is read before the combo's text is cleared below; the default
            // "0" is kept when nothing is selected.
            string transAc1 = "0";
            if (this.cmbTransAc.SelectedValue != null)
            {
                transAc1 = this.cmbTransAc.SelectedValue.ToString();
            }
            string wayBillNo = this.txtWayBilNo.Text.Trim();
            string lrNo = this.txtLrNo.Text.Trim();
            string transName = this.txtTrnsName.Text.Trim();
            int nCase = this.txtNoCase.Value;
            double transAmt = this.txtTransAmt.Value;
            string driverName = this.txtTypeOfGoods.Text.Trim();
            string lrDate = this.txtLrDt.Value.Month.ToString() + "/" + this.txtLrDt.Value.Day.ToString() + "/" +
                           this.txtLrDt.Value.Year.ToString();
            // Afterwards the combo is enabled and emptied when it has items, and disabled when it
            // has none.
            if (this.cmbTransAc.Items.Count > 0)
            {
                this.cmbTransAc.Enabled = true;
                this.cmbTransAc.Text = "";
            }
            else
            {
                this.cmbTransAc.Enabled = false;
            }
            // This fixed column list is sent alongside the value string built next, and the two
            // must stay in the same order.
            columns = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname";
            // Text fields pass through EscapeLiteral so embedded quotes survive. Fractional numbers
            // are joined in invariant culture format, and the 0,0 pair fills discper's
            // neighbours pydis and site. The value order must follow the column list exactly.
            values = "'" + EscapeLiteral(billNo) + "','" + saleType + "','" + creditType + "','" + EscapeLiteral(Convert.ToString(this.VcType)) + "','" + usrid + "','" +
                           EscapeLiteral(partyName) + "','" + EscapeLiteral(address1) + "','" + EscapeLiteral(address2) + "','" + EscapeLiteral(town) + "','" + EscapeLiteral(mobile) + "','" + EscapeLiteral(tinNo) + "','" +
                           EscapeLiteral(licNo) + "','" + total.ToString(CultureInfo.InvariantCulture) + "','" + gCrNoteId + "','" + EscapeLiteral(remarks) + "','" + this.txtCrAmt.Value.ToString(CultureInfo.InvariantCulture) + "','" +
                           gDrNoteId + "','" + this.txtDrAmt.Value.ToString(CultureInfo.InvariantCulture) + "','" + acYear + "','" + pDisc.ToString(CultureInfo.InvariantCulture) +
                           "',0,0,'" + EscapeLiteral(Convert.ToString(GlobalClass.GlobalUserID)) + "','" + GlobalClass.GlobalBrID + "','" + EscapeLiteral(godownId) + "','" +
                           EscapeLiteral(Convert.ToString(GlobalClass.GlobalMacAbr)) + "','" + nCase + "','" + EscapeLiteral(lrNo) + "','" + EscapeLiteral(wayBillNo) + "','" +
                           EscapeLiteral(transAc1) + "','" + EscapeLiteral(transName) + "','" + transAmt.ToString(CultureInfo.InvariantCulture) + "','" + EscapeLiteral(driverName) + "'";
            // Turning off AllowUserToAddRows removes the grid's blank new-row line, so Rows.Count
            // counts only entered rows and instD never sees that placeholder.
            this.DGV_Purchase.AllowUserToAddRows = false;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // instD gets the branch id, the entry date and the bill date, and runs before
                // NewPurchase stores the header.
                this.instD(brID, entryDate, billDate);
            }
            // NewPurchase receives the column and value strings together with the voucher type,
            // the receive, bill and entry dates, the bill number, the user id as text and lrDate.
            bool saved = this.NewPurchase(columns, values, this.VcType, receiveDate, billDate, entryDate, billNo, usrid.ToString(), lrDate);
        }

        /// <summary>
        /// Returns "" for null and doubles each single quote, so it's becomes it''s and stays one
        /// literal inside the quoted value string.
        /// </summary>
        private static string EscapeLiteral(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Reads the same header fields as SaveData and takes a new bill number from GetBillNoPur.
        /// It then inserts an invmaster row with parameters, keeps the returned identity and
        /// finally calls instD for the grid rows.
        /// </summary>
        private void SaveDataSinglePur()
        {
            this.str = new string[0x270f];
            // Here the bill number is read from txtSys rather than txtBillNo; txtSys is later
            // overwritten with the newly generated number.
            string billno = this.txtSys.Text.Trim();
            string billDate = this.txtBillDt.Value.Month.ToString() + "/" + this.txtBillDt.Value.Day.ToString() + "/" +
                          this.txtBillDt.Value.Year.ToString();
            string receiveDate = this.txtReceDt.Value.Month.ToString() + "/" + this.txtReceDt.Value.Day.ToString() + "/" +
                          this.txtReceDt.Value.Year.ToString();
            string entryDate = this.Dt_InputC.Value.Month.ToString() + "/" + this.Dt_InputC.Value.Day.ToString() + "/" +
                          this.Dt_InputC.Value.Year.ToString();
            int saleType = this.cmbSaletype.SelectedIndex + 1;
            int creditType = this.cmbcrd.SelectedIndex + 1;
            string godownId = "0";
            if (this.cmbGodwn.SelectedValue != null)
            {
                godownId = this.cmbGodwn.SelectedValue.ToString();
            }
            string partyName = this.txtPartyName.Text.ToString();
            decimal total = Convert.ToDecimal(this.txttot.Value);
            int brID = GlobalClass.GlobalBrID;
            int acYear = GlobalClass.GlobalAcYear;
            double pDisc = this.txtDiscp.Value;
            string remarks = this.txtNote.Text.Trim();
            int usrid = this.Fn_sysid;
            string mobile = this.mobile;
            string address1 = "";
            string address2 = "";
            string[] addressParts = null;
            // Here the address is split only when it contains "/". Text without a slash goes
            // trimmed into the first address line. Text with a slash puts the trimmed first and second parts
            // into them.
            if (this.txtAddress.Text.Contains("/"))
            {
                addressParts = this.txtAddress.Text.Split(new char[] {'/'});
                address1 = addressParts[0].Trim();
                // The slash check above guarantees at least two parts, so index 1 is always
                // present here.
                address2 = addressParts[1].Trim();
            }
            else
            {
                address1 = this.txtAddress.Text.Trim();
            }
            string[] townParts = null;
            townParts = this.txtTownCity.Text.Split(new char[] {'/'});
            string town = townParts[0];
            string[] taxParts = null;
            taxParts = this.txtTinPanLi.Text.Split(new char[] {'/'});
            string tinNo = taxParts[0];
            string licNo = "";
            if (taxParts.Length > 2)
            {
                licNo = taxParts[2];
            }
            // Unlike SaveData, the note ids are taken as they stand; a zero credit or debit amount
            // does not clear them here.
            int gCrNoteId = this.GCrNoteId;
            int gDrNoteId = this.GDrNoteId;
            string transAc1 = "0";
            if (this.cmbTransAc.SelectedValue != null)
            {
                transAc1 = this.cmbTransAc.SelectedValue.ToString();
            }
            string wayBillNo = this.txtWayBilNo.Text.Trim();
            string lrNo = this.txtLrNo.Text.Trim();
            string transName = this.txtTrnsName.Text.Trim();
            int nCase = this.txtNoCase.Value;
            double transAmt = this.txtTransAmt.Value;
            string driverName = this.txtTypeOfGoods.Text.Trim();
            string lrDate = this.txtLrDt.Value.Month.ToString() + "/" + this.txtLrDt.Value.Day.ToString() + "/" +
                           this.txtLrDt.Value.Year.ToString();
            if (this.cmbTransAc.Items.Count > 0)
            {
                this.cmbTransAc.Enabled = true;
                this.cmbTransAc.Text = "";
            }
            else
            {
                this.cmbTransAc.Enabled = false;
            }
            // The array follows the insert's column order after sys: element 0 fills invno and the
            // last fills drvname, and the two literal zeros fill pydis and site.
            object[] values = new object[]
            {
                billno, saleType, creditType, this.VcType, usrid, partyName, address1, address2, town, mobile,
                tinNo, licNo, total, gCrNoteId, remarks, this.txtCrAmt.Value, gDrNoteId, this.txtDrAmt.Value,
                acYear, pDisc, 0, 0, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, godownId,
                GlobalClass.GlobalMacAbr, nCase, lrNo, wayBillNo, transAc1, transName, transAmt, driverName
            };
            // GetBillNoPur gets the voucher type, branch and accounting year as text; its result
            // becomes sys and is shown in txtSys before the insert runs.
            string sys = GlobalClass.GetBillNoPur(this.VcType, GlobalClass.GlobalBrID,
                GlobalClass.GlobalAcYear.ToString());
            this.txtSys.Text = sys;
            SqlCommand command = new SqlCommand();
            // The shared connection is used as it stands; this method does not open it, and
            // ExecuteScalar needs it open.
            command.Connection = GlobalClassSqlSev.Sqlcon;
            // Names are built from the same loop index as the values, so @p0 onward follow the
            // array order, and a null element is sent as an empty string.
            string[] names = new string[values.Length];
            for (int k = 0; k < values.Length; k++)
            {
                names[k] = "@p" + k;
                command.Parameters.AddWithValue(names[k], values[k] ?? "");
            }
            command.Parameters.AddWithValue("@sys", sys ?? "");
            command.Parameters.AddWithValue("@rcvdt", receiveDate);
            command.Parameters.AddWithValue("@invdt", billDate);
            command.Parameters.AddWithValue("@lrdt", lrDate);
            // The invdt parameter feeds invdt, chdt, duedt, formdt and orderdt. usrdt takes the
            // server's getdate() and drnote is empty. The trailing select scope_identity() returns
            // the identity created by this insert in the same batch.
            command.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,duedt,formdt,orderdt,drnote) values(@sys," +
                                  string.Join(",", names) + ",@rcvdt,@invdt,getdate(),@invdt,@lrdt,@invdt,@invdt,@invdt,'');select scope_identity()";
            // The identity comes back as the first column of the first row; it is turned into an
            // int through its text and kept both as a number and as a string in sysnoGlobal1.
            object identity = command.ExecuteScalar();
            this.sysnoGlobal = Convert.ToInt32(identity.ToString());
            this.sysnoGlobal1 = this.sysnoGlobal.ToString();
            this.DGV_Purchase.AllowUserToAddRows = false;
            // Here instD runs after the header row is inserted and sysnoGlobal is set, the reverse
            // of SaveData's order.
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                this.instD(brID, entryDate, billDate);
            }
        }
    }
}
