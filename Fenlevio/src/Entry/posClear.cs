/*
 * Resets the point-of-sale form to an empty bill. It clears the sale table and sale grid, zeroes
 * the totals and discount inputs, and rebuilds the four-row totals grid. It also restores the
 * cash-denomination buttons, makes cash the payment type, and sets the date fields to today and
 * tomorrow. Last, it runs ClearMembInfo through Invoke, which needs the form's window handle to
 * exist already.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio;
namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        public void Clear()
        {
            TotalCardMembAmt = 0;
            labelPrate.Text = "";
            SendBillNo = "";
           

            SMCode = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            // Each array is replaced with a new 9999-entry array, so every earlier value is
            // dropped, not just cleared.
            str = new string[9999];
            str1 = new string[9999];
            strBrnids = new string[9999];
            
                // The branch id goes back to the global default, so a branch picked for the
                // previous bill does not carry over.
                BrnidG = GlobalClass.GlobalBrID;

            panelMobNo.Visible = false;
            panelCardNo.Visible = false;
            txtReceiveAmt.Visible = false;
            txtTotAmt.Text = "0.00";
            txtReceiveAmt.Value = 0;
            gbstr = "";
            locIdeGlobal1 = "";
            sysnoGlobal1 = "";
            locIdeGlobal = "";
            sysnoGlobal = "";

            lblTotQty.Text = "";
            GrdTot.Rows.Clear();
            // With AllowUserToAddRows turned off again after the Add, the grid ends with exactly
            // the four labelled rows at indexes 0 to 3 and no blank entry row.
            GrdTot.AllowUserToAddRows = true;
            {
                GrdTot.Rows.Add(4);
                GrdTot.Rows[0].Cells["ColDtl"].Value = "Sub Total";
                GrdTot.Rows[1].Cells["ColDtl"].Value = "Returns";
                GrdTot.Rows[2].Cells["ColDtl"].Value = "Discount";
                GrdTot.Rows[3].Cells["ColDtl"].Value = "Round Off";
                GrdTot.Rows[0].Cells["ColAmt"].Value = "0.00";
                GrdTot.Rows[1].Cells["ColAmt"].Value = "0.00";
                GrdTot.Rows[2].Cells["ColAmt"].Value = "0.00";
                GrdTot.Rows[3].Cells["ColAmt"].Value = "0.00";
            }
            GrdTot.AllowUserToAddRows = false;
            txtDiscP.Value  = 0;
            txtDiscAmt.Value = 0;
            Font f = DGV_Sale.ColumnHeadersDefaultCellStyle.Font;
            // A new Font is made only when the header font differs from Arial 8 bold, so repeated
            // calls reuse the existing one.
            if (f == null || f.Name != "Arial" || f.Size != 8 || f.Style != FontStyle.Bold)
            {
                f = new Font("Arial", 8, FontStyle.Bold);
                DGV_Sale.ColumnHeadersDefaultCellStyle.Font = f;
            }
            DGV_Sale.Rows.Clear();
            flg = 1;
            SelRowIndex = 0;
            Fn_sysid = 0;
            GlobStr = "";
            Pname = "";
            addr1G = "";
            addr2G = "";
            townG = "";
            mobileG = "";
            tinG = "";
            licnoG = "";
            InvnoGlobal = "";
            txt_ContactNo.Text = "";
            // This overrides the empty string set earlier, so sysnoGlobal ends as "0".
            sysnoGlobal = 0.ToString();

            x = 0;
            focpos = 0;
            InvType = 0;
            InvNo = "";
            vchcounter = "";
            Btn1000.Text = "1000";
            Btn500.Text = "500";
                Btn100.Text = "100";
                Btn50.Text = "50";
                Btn20.Text = "20";
                Btn10.Text = "10";
                Btn5.Text = "5";
                Btn1000.Enabled = true;
                Btn500.Enabled = true;
                Btn100.Enabled = true;
                Btn50.Enabled = true;
                Btn20.Enabled = true;
                Btn10.Enabled = true;
                Btn5.Enabled = true;


            txtCardNoSrch.Text = "";
            txtCardNo.Text = "";
            panelBat.Visible = false;
            txtDiscP.Visible = false;
            txtDiscAmt.Visible = false;
            // "ca" pairs with the cash button shown in red and the other three payment buttons in
            // black.
            PmtTyp = "ca";
                BtnCard.ForeColor = Color.Black;
                BtnCash.ForeColor = Color.Red;
                BtnCs2Crd.ForeColor = Color.Black;
                BtnCrdt.ForeColor = Color.Black;
            txtBarcdPrd.Text = "";
            txtBatch.Text = "";
            txtBarcdPrd.Focus();
            txt_ContactNo.Text = "";
            ContNo = "";
            flgcnt = 0;
            txtBarcdPrd.Focus();
            SysprdG = "";
            string fdt, tdt;
            // The parts are not zero-padded, so day 5 of month 3 gives "5/3/" plus the year. The
            // string goes through GlobalClass.d2ddDate, and ParseExact throws FormatException
            // unless the result matches GlobalClass.Formats.
            fdt = System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
            txtCurDt.Value = System.DateTime.ParseExact( GlobalClass.d2ddDate(fdt), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // Tomorrow's date is built the same way, so the from and to range covers today through
            // tomorrow.
            tdt = System.DateTime.Now.AddDays(1).Day + "/" + System.DateTime.Now.AddDays(1).Month + "/" + System.DateTime.Now.AddDays(1).Year;

            MskFDt.Value = System.DateTime.ParseExact(GlobalClass.d2ddDate(fdt), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = System.DateTime.ParseExact(GlobalClass.d2ddDate(tdt), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

            expandablePanel1.Enabled = true;

            this.Invoke(new MyDelegate(ClearMembInfo));
        }

    }
}
