/*
 * Saves a purchase entry from the form's grids and header fields to SQL Server through the shared
 * connection GlobalClassSqlSev.Sqlcon. UpdtD walks the rows of DGV_Purchase, reads each cell with
 * a default, and then adjusts that row's invtran record and stamps its batch in batchinfo.
 * SaveDataSinglePur inserts one invmaster header with a parameterised query, keeps the new
 * identity in sysnoGlobal and then hands the lines to instD. SaveData reads the same kind of
 * header fields, clears note ids whose amounts are zero, and passes the line grid to instD and the
 * tax grid to instInvTax. A SqlCommand needs an open connection, so Sqlcon must be open before any
 * of these methods runs.
 */
namespace Fenlevio.Entry
{
  using DevComponents.AdvTree;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using Microsoft.Office.Interop.Excel;
  using Fenlevio;
  using Fenlevio.Properties;
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Data.SqlClient;
  using System.Drawing.Drawing2D;
  using System.Drawing.Imaging;
  using System.Runtime.CompilerServices;
  using System.Security.Cryptography;
  using System.Windows.Forms;

  public partial class PurchaseToSale : Form
  {
    /// <summary>
    /// Each grid row's invtran record is found by sysrec, which comes from the row's ColumnId cell.
    /// Every row also updates its batchinfo record, and invdt becomes binvdt there, with null
    /// written as an empty string.
    /// </summary>
    private void UpdtD(int Sysno, string currDt, string invdt)
    {
      // Counts only the rows whose qty plus free is above zero; no other branch changes it.
      int qtyRows = 0;
      // An empty grid writes nothing at all.
      if (this.DGV_Purchase.Rows.Count > 0)
      {
        this.str = new string[0x270f];
        for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
        {
          string size = "";
          string expiry = "";
          string productCode = "";
          // Cells that are null fall back to the default set just above them. A DBNull value turns
          // into "" through ToString, so it is not caught by these null checks.
          if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
          {
            size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
            expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
          }
          if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
          {
            expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
          }
          if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
          {
            productCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
          }
          int nb = 0;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
          {
            // A cell that is not null must hold integer text, otherwise Convert.ToInt32 throws
            // FormatException and the rest of the rows are not processed.
            nb = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
          }
          string mark = "";
          if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
          {
            mark = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
          }
          if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value == null)
          {
            // Writes "0" back into the grid, so the cell has a value for any code that reads it
            // after this method.
            this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
          }
          string billNo = "";
          // The bill number comes from txtBillNo and is the same for every row; it goes into
          // batchinfo as binvno.
          if (this.txtBillNo.Text != "")
          {
            billNo = this.txtBillNo.Text;
          }
          string hsnCode = "";
          if (this.DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value != null)
          {
            hsnCode = this.DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value.ToString();
          }
          string type = "";
          if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
          {
            type = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
          }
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
          decimal specialDiscAmt = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
          {
            specialDiscAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
          }
          // Convert.ToDecimal on a null object returns 0, so this line cannot throw on a missing
          // cell. The check that follows only parses the value again from its string form.
          decimal retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
          if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
          {
            retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
          }
          decimal stockRateEntered = 0M;
          decimal stockRate = 0M;
          if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0))
          {
            stockRate = purchaseRate;
            stockRateEntered = 0M;
          }
          else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
          {
            stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
            stockRateEntered = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
          }
          else
          {
            stockRate = purchaseRate;
            stockRateEntered = 0M;
          }
          // Trade rate follows the same rule: zero or null falls back to purchaseRate.
          decimal tradeRate = 0M;
          if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0))
          {
            tradeRate = purchaseRate;
          }
          else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
          {
            tradeRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
          }
          else
          {
            tradeRate = purchaseRate;
          }
          // Rate1 falls back to retailRate rather than to the purchase rate.
          decimal rate1 = 0M;
          if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
          {
            rate1 = retailRate;
          }
          else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
          {
            rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
          }
          else
          {
            rate1 = retailRate;
          }
          // Rate2 uses the same fallback to retailRate as rate1.
          decimal rate2 = 0M;
          if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
          {
            rate2 = retailRate;
          }
          else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
          {
            rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
          }
          else
          {
            rate2 = retailRate;
          }
          // Rate3 has no fallback and stays 0 when its cell is null.
          decimal rate3 = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
          {
            rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
          }
          int saleType = 0;
          if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
          {
            saleType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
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
          decimal qty = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
          {
            qty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
          }
          decimal free = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
          {
            free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
          }
          decimal shQty = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
          {
            shQty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["colShq"].Value);
          }
          decimal shFree = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
          {
            shFree = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["colShF"].Value);
          }
          decimal total = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
          {
            total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
          }
          decimal grossAmount = 0M;
          // The gross amount leaves free units out: a rate of 12.50 times a quantity of 4 gives
          // 50.00, whatever the free count is.
          grossAmount = purchaseRate * qty;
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
          string rowSysno = "0";
          if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
          {
            rowSysno = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
          }
          int sysPrd = 0;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
          {
            sysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
          }
          int recordId = 0;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
          {
            recordId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
          }
          int pSys = 0;
          // An empty string is checked as well as null here, because Convert.ToInt32 on "" would
          // throw.
          if ((this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null) && (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value.ToString() != ""))
          {
            pSys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
          }
          int slNo = 0;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
          {
            slNo = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
          }
          decimal sDisc = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
          {
            sDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
          }
          decimal margin = 0M;
          if (this.DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null)
          {
            margin = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value);
          }
          // Three cases. A positive qty plus free only counts the row. When qty plus free is not
          // positive and ColumnChladjsysid is exactly "0", the invtran record is zeroed. In every
          // other case, including a null adjustment id, qty is set to ColumnTotalQnty. For
          // example, qty 0, free 0 and an adjustment id of "0" zero the record.
          if ((qty + free) > 0M)
          {
            qtyRows++;
          }
          else if ((this.DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null) && (this.DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() == "0"))
          {
            // Two statements run in one batch on the same sysrec: the first zeroes qty and free,
            // the second sets sysno to 0. Both stamp the session id.
            SqlCommand command = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec;update invtran set sessnid=@sessnid, sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
            // Uses an empty string when SessnId is null, because a parameter whose Value is null
            // is not supplied to the query.
            command.Parameters.AddWithValue("@sessnid", (object)this.SessnId ?? "");
            command.Parameters.AddWithValue("@sysrec", recordId);
            command.ExecuteNonQuery();
          }
          else
          {
            string totalQty = "0";
            if (this.DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value != null)
            {
              totalQty = this.DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value.ToString();
            }
            // Free is forced to 0 and qty takes the row's total quantity. That quantity is passed
            // as text, so SQL Server converts it to the column's type.
            SqlCommand command = new SqlCommand("update invtran set sessnid=@sessnid, qty=@qty,free=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
            command.Parameters.AddWithValue("@sessnid", (object)this.SessnId ?? "");
            command.Parameters.AddWithValue("@qty", totalQty);
            command.Parameters.AddWithValue("@sysrec", recordId);
            command.ExecuteNonQuery();
          }
          // Runs for every row, whichever invtran branch was taken. CommandTimeout is in seconds,
          // so 0x1770 allows 6000 seconds. A null batch cell sends "" as the batchid.
          SqlCommand batchCommand = new SqlCommand("update batchinfo set binvdt=@binvdt,binvno=@binvno,bfn_sysid=@bfn_sysid,educes=@educes where batchid=@batchid", GlobalClassSqlSev.Sqlcon) { CommandTimeout = 0x1770 };
          batchCommand.Parameters.AddWithValue("@binvdt", invdt ?? "");
          batchCommand.Parameters.AddWithValue("@binvno", billNo);
          batchCommand.Parameters.AddWithValue("@bfn_sysid", this.Fn_sysid);
          // The row's margin is written to the educes column.
          batchCommand.Parameters.AddWithValue("@educes", margin);
          batchCommand.Parameters.AddWithValue("@batchid", batchId);
          batchCommand.ExecuteNonQuery();
          DataView view = new DataView(GlobalDataTable.PrjSetDt);
          if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
          {
            view.RowFilter = "sname ='AllowExpiry' and active='1'";
          }
        }
      }
    }

    /// <summary>
    /// Reads the header fields from the form controls and then writes the lines and the taxes.
    /// Dates are built as month/day/year without zero padding, so month 3 and day 7 give "3/7/"
    /// followed by the year.
    /// </summary>
    private void SaveData()
    {
      // Resets the shared str buffer to a new array of 9999 elements.
      this.str = new string[0x270f];
      string billNo = this.txtBillNo.Text.Trim();
      string[] dateParts = new string[5];
      dateParts[0] = this.txtBillDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtBillDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtBillDt.Value.Year.ToString();
      string billDate = string.Concat(dateParts);
      dateParts = new string[5];
      dateParts[0] = this.txtReceDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtReceDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtReceDt.Value.Year.ToString();
      string receiveDate = string.Concat(dateParts);
      dateParts = new string[5];
      dateParts[0] = this.Dt_InputC.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.Dt_InputC.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.Dt_InputC.Value.Year.ToString();
      string inputDate = string.Concat(dateParts);
      // SelectedIndex is 0-based, so adding 1 makes the first item 1; with nothing selected, -1
      // becomes 0.
      int saleType = this.cmbSaletype.SelectedIndex + 1;
      int creditType = this.cmbcrd.SelectedIndex + 1;
      string godownId = "0";
      // With no godown selected, the id stays "0".
      if (this.cmbGodwn.SelectedValue != null)
      {
        godownId = this.cmbGodwn.SelectedValue.ToString();
      }
      string partyName = this.txtPartyName.Text.ToString();
      decimal total = Convert.ToDecimal(this.txttot.Value);
      int brId = GlobalClass.GlobalBrID;
      int acYear = GlobalClass.GlobalAcYear;
      double discountPercent = this.txtDiscp.Value;
      string note = this.txtNote.Text.Trim();
      string[] parts = null;
      // The address text is split on '/': the first part is address1 and the second, if present,
      // is address2; any further parts are ignored. Split always returns at least one element, so
      // parts[0] exists even for empty text.
      parts = this.txtAddress.Text.Split(new char[] { '/' });
      string address1 = parts[0];
      string address2 = "";
      if (parts.Length > 1)
      {
        address2 = parts[1];
      }
      parts = null;
      parts = this.txtTownCity.Text.Split(new char[] { '/' });
      string town = parts[0];
      parts = null;
      // In the TIN/PAN/licence text, part 0 is the TIN and part 2 the licence number, while part 1
      // is skipped: "A/B/C" gives TIN "A" and licence "C".
      parts = this.txtTinPanLi.Text.Split(new char[] { '/' });
      string tin = parts[0];
      string licenceNo = "";
      if (parts.Length > 2)
      {
        licenceNo = parts[2];
      }
      string values = "";
      // A zero debit amount clears the debit note id and its text. This has to happen before the
      // ids are copied below, or the header would still carry the stale note.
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
      // Copied only after the zero-amount resets above, so a zero amount always goes with id 0.
      int gCrNoteId = this.GCrNoteId;
      int gDrNoteId = this.GDrNoteId;
      string transAcId = "0";
      if (this.cmbTransAc.SelectedValue != null)
      {
        transAcId = this.cmbTransAc.SelectedValue.ToString();
      }
      string wayBillNo = this.txtWayBilNo.Text.Trim();
      string lrNo = this.txtLrNo.Text.Trim();
      string transName = this.txtTrnsName.Text.Trim();
      int noOfCases = this.txtNoCase.Value;
      double transAmount = this.txtTransAmt.Value;
      string typeOfGoods = this.txtTypeOfGoods.Text.Trim();
      dateParts = new string[5];
      dateParts[0] = this.txtLrDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtLrDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtLrDt.Value.Year.ToString();
      string lrDate = string.Concat(dateParts);
      // The transport account is read into transAcId above, before its text is cleared here.
      // Clearing first could lose the selection.
      if (this.cmbTransAc.Items.Count > 0)
      {
        this.cmbTransAc.Enabled = true;
        this.cmbTransAc.Text = "";
      }
      else
      {
        this.cmbTransAc.Enabled = false;
      }
      values = string.Concat(new object[] { 
        "'", billNo, "','", saleType, "','", creditType, "','", this.VcType, "','", this.Fn_sysid, "','", partyName, "','", address1, "','", address2, "','", town, "','", this.mobile, "','", tin, "','", licenceNo, "','", total, "','", gCrNoteId, "','", note, "','", this.txtCrAmt.Value, "','", gDrNoteId, "','", this.txtDrAmt.Value, "','", acYear, 
        "','", discountPercent, "',0,0,'", GlobalClass.GlobalUserID, "','", GlobalClass.GlobalBrID, "','", godownId, "','", GlobalClass.GlobalMacAbr, "','", noOfCases, "','", lrNo, "','", wayBillNo, "','", transAcId, "','", transName, "','", transAmount, "','", typeOfGoods, "'"
       });
      // While AllowUserToAddRows is true, the DataGridView counts its blank new row in Rows.Count.
      // Turning it off first keeps that row out of the count and out of instD.
      this.DGV_Purchase.AllowUserToAddRows = false;
      if (this.DGV_Purchase.Rows.Count > 0)
      {
        // Passes the branch id, the input date and the bill date, all taken from the form.
        this.instD(brId, inputDate, billDate);
      }
      // Tax lines are written only when DGV_InvTax has rows.
      if (this.DGV_InvTax.Rows.Count > 0)
      {
        this.instInvTax(brId);
      }
    }

    /// <summary>
    /// Saves a header and its lines in one pass. Unlike SaveData, it inserts the invmaster row
    /// itself, fixes the godown id at "0" and the way-bill number at "POS", trims every split part,
    /// and does not clear note ids whose amounts are zero.
    /// </summary>
    private void SaveDataSinglePur()
    {
      string billNo = this.txtBillNo.Text.Trim();
      string[] dateParts = new string[5];
      dateParts[0] = this.txtBillDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtBillDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtBillDt.Value.Year.ToString();
      string billDate = string.Concat(dateParts);
      dateParts = new string[5];
      dateParts[0] = this.txtDueDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtDueDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtDueDt.Value.Year.ToString();
      string dueDate = string.Concat(dateParts);
      dateParts = new string[5];
      dateParts[0] = this.txtReceDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtReceDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtReceDt.Value.Year.ToString();
      string receiveDate = string.Concat(dateParts);
      dateParts = new string[5];
      dateParts[0] = this.Dt_InputC.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.Dt_InputC.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.Dt_InputC.Value.Year.ToString();
      string inputDate = string.Concat(dateParts);
      int saleType = this.cmbSaletype.SelectedIndex + 1;
      int creditType = this.cmbcrd.SelectedIndex + 1;
      string godownId = "0";
      string partyName = this.txtPartyName.Text.ToString();
      decimal total = Convert.ToDecimal(this.txttot.Value);
      int brId = GlobalClass.GlobalBrID;
      int acYear = GlobalClass.GlobalAcYear;
      double discountPercent = this.txtDiscp.Value;
      string note = this.txtNote.Text.Trim();
      string mobileNo = this.mobile;
      string address1 = "";
      string address2 = "";
      string[] parts = null;
      // Without a '/', both address fields stay empty and the address text is not saved. The
      // Contains check makes sure parts[1] exists.
      if (this.txtAddress.Text.Contains("/"))
      {
        parts = this.txtAddress.Text.Split(new char[] { '/' });
        address1 = parts[0].Trim();
        address2 = parts[1].Trim();
      }
      parts = null;
      parts = this.txtTownCity.Text.Split(new char[] { '/' });
      string town = parts[0].Trim();
      parts = null;
      // Same layout as in SaveData: part 0 is the TIN and part 2 the licence number, both trimmed
      // here.
      parts = this.txtTinPanLi.Text.Split(new char[] { '/' });
      string tin = parts[0].Trim();
      string licenceNo = "";
      if (parts.Length > 2)
      {
        licenceNo = parts[2].Trim();
      }
      int gCrNoteId = this.GCrNoteId;
      int gDrNoteId = this.GDrNoteId;
      string transAcId = "0";
      if (this.cmbTransAc.SelectedValue != null)
      {
        transAcId = this.cmbTransAc.SelectedValue.ToString();
      }
      // The way-bill number is always "POS"; txtWayBilNo is not read here.
      string wayBillNo = "POS";
      string lrNo = this.txtLrNo.Text.Trim();
      string transName = this.txtTrnsName.Text.Trim();
      int noOfCases = this.txtNoCase.Value;
      double transAmount = this.txtTransAmt.Value;
      string typeOfGoods = this.txtTypeOfGoods.Text.Trim();
      dateParts = new string[5];
      dateParts[0] = this.txtLrDt.Value.Month.ToString();
      dateParts[1] = "/";
      dateParts[2] = this.txtLrDt.Value.Day.ToString();
      dateParts[3] = "/";
      dateParts[4] = this.txtLrDt.Value.Year.ToString();
      string lrDate = string.Concat(dateParts);
      if (this.cmbTransAc.Items.Count > 0)
      {
        this.cmbTransAc.Enabled = true;
        this.cmbTransAc.Text = "";
      }
      else
      {
        this.cmbTransAc.Enabled = false;
      }
      // The value from GetBillNoPur for this voucher type, branch and year becomes the header's
      // sys column and is also shown in txtSys.
      string billNoPur = GlobalClass.GetBillNoPur(this.VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
      this.txtSys.Text = billNoPur;
      SqlCommand command = new SqlCommand();
      command.Connection = GlobalClassSqlSev.Sqlcon;
      // Several columns take fixed values: pydis 0, site 0, drnote '' and allowtax '0'. usrdt
      // takes the server time from getdate(), and duedt, orderdt and formdt repeat @invdt, while
      // the due date goes into chdt. The note text goes to crnote and the type of goods to
      // drvname. The trailing select scope_identity() returns the identity of the row just
      // inserted in this scope.
      command.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,duedt,usrdt,chdt,lrdt,drnote,orderdt,formdt,allowtax) values(@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,@invdt,getdate(),@invdt,@chdt,@lrdt,'',@invdt,@invdt,'0');select scope_identity()";
      command.Parameters.AddWithValue("@sys", billNoPur ?? "");
      command.Parameters.AddWithValue("@invno", billNo);
      command.Parameters.AddWithValue("@invform", saleType);
      command.Parameters.AddWithValue("@cacr", creditType);
      command.Parameters.AddWithValue("@vctype", (object)this.VcType ?? "");
      command.Parameters.AddWithValue("@fn_sysid", this.Fn_sysid);
      command.Parameters.AddWithValue("@name", partyName);
      command.Parameters.AddWithValue("@addr1", address1);
      command.Parameters.AddWithValue("@addr2", address2);
      command.Parameters.AddWithValue("@town", town);
      command.Parameters.AddWithValue("@mobile", mobileNo ?? "");
      command.Parameters.AddWithValue("@tin", tin);
      command.Parameters.AddWithValue("@licno", licenceNo);
      command.Parameters.AddWithValue("@invamt", total);
      command.Parameters.AddWithValue("@crid", gCrNoteId);
      command.Parameters.AddWithValue("@crnote", note);
      command.Parameters.AddWithValue("@cramt", this.txtCrAmt.Value);
      command.Parameters.AddWithValue("@drid", gDrNoteId);
      command.Parameters.AddWithValue("@dramt", this.txtDrAmt.Value);
      command.Parameters.AddWithValue("@acyear", acYear);
      command.Parameters.AddWithValue("@discper", discountPercent);
      command.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
      command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
      command.Parameters.AddWithValue("@godwnid", godownId);
      command.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
      command.Parameters.AddWithValue("@nocase", noOfCases);
      command.Parameters.AddWithValue("@lrno", lrNo);
      command.Parameters.AddWithValue("@waybilno", wayBillNo);
      command.Parameters.AddWithValue("@tranid", transAcId);
      command.Parameters.AddWithValue("@tranname", transName);
      command.Parameters.AddWithValue("@transamt", transAmount);
      command.Parameters.AddWithValue("@drvname", typeOfGoods);
      command.Parameters.AddWithValue("@rcvdt", receiveDate);
      command.Parameters.AddWithValue("@invdt", billDate);
      command.Parameters.AddWithValue("@chdt", dueDate);
      command.Parameters.AddWithValue("@lrdt", lrDate);
      // ExecuteScalar returns the first column of the first row, which here is that identity
      // value. It is converted to int through its string form.
      object result = command.ExecuteScalar();
      sysnoGlobal = Convert.ToInt32(result.ToString());
      // Keeps a string copy of the same header id.
      sysnoGlobal1 = sysnoGlobal.ToString();
      // Turned off before the count so the blank new row is not passed on as a line.
      this.DGV_Purchase.AllowUserToAddRows = false;
      if (this.DGV_Purchase.Rows.Count > 0)
      {
        // Lines are written only after the header insert has finished and sysnoGlobal has been
        // set.
        this.instD(brId, inputDate, billDate);
      }
    }
  }
}
