/*
 * Backs part of the point-of-sale form: it copies the focused sale-grid row into form-level
 * fields, loads invoice lists and credit customers when tabs are clicked, recomputes bill totals,
 * sends a bill SMS, copies sale rows into a sync table and runs the save sequence. Refresh1 resets
 * the shared st0–st3 totals, runs TaxCalculation and MarginAmount on every grid row, then reads
 * st1, st2 and st3 into the GrdTot totals grid and the amount boxes. SendSms loads the SMS link
 * paths once through GetSmsLink and keeps them in GlobalClass for the rest of the run. AutoSave
 * opens the shared connection if it is closed, then calls DispTotalAmount, addInvTax and SavePos
 * in that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

using System.IO.Ports;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Management;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
      /// <summary>
      /// Runs when a cell gets focus, but only for the value columns listed below. It copies that
      /// row's quantity, free, discounts, rates, MRP, discount amount, sale type and tax flags into
      /// form-level fields that the form's other methods share.
      /// </summary>
      private void DGV_Sale_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The current cell object is compared with cells of row e.RowIndex. Entering any other
            // column, such as the product column, leaves every stored field unchanged.
            if (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColRate"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColFree"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColAmount"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColTax"])
            {
                // A field is overwritten only when its cell holds non-empty text. A blank cell
                // keeps the value from the last row entered: if the previous row had 2 free and
                // this row's ColFree is empty, freeG stays 2. Text that is not numeric makes
                // Convert.ToDecimal throw FormatException.
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value != null &&
                    DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value.ToString() != "")
                {
                    qntyG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value != null &&
                    DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                {
                    freeG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Counts billed plus free units: a quantity of 10 with 2 free gives 12.
                totQntyG = qntyG + freeG;
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value != null &&
                   DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value != null &&
                   DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "")
                {
                    SdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value != null &&
                   DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value.ToString() != "")
                {
                    rateG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value != null &&
                   DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value.ToString() != "")
                {
                    MRPG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null &&
                   DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                // The sale type and the three tax flags are read as integers through
                // Convert.ToInt32, while the amounts and the tax rate are read as decimals.
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value != null &&
                    DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null &&
                  DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDisG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null &&
                 DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORtG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null &&
                DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQtyG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value != null &&
                DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }

                // CurrentRow is the same row as e.RowIndex here, because the check above matched
                // CurrentCell to a cell in that row.
                if (DGV_Sale.CurrentRow.Cells["ColPrate"].Value != null)
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString();
                }
                // When the scheme free text is anything other than "0", the panel text is replaced
                // by stock rate, purchase rate and the scheme as quantity plus free, for example
                // "45.50,     40.00 : 10 + 1".
                if (DGV_Sale.CurrentRow.Cells["ColSchFree"].Value != null && DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString() != "0")
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColStkRate"].Value.ToString() + ",     " + DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString() + " : " + DGV_Sale.CurrentRow.Cells["ColSchQty"].Value.ToString() + " + " + DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString();
                }
                // These two fields are reset on every qualifying cell entry, whatever the row
                // holds.
                ltInclG = 1;
                BdiscG = 0;
            }
        }
    
        /// <summary>
        /// Collapses the panel, sets the invoice date range, loads matching invoices where the
        /// branch allows it, and returns focus to the barcode box.
        /// </summary>
        private void Findtab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;

            if (GlobalClass.ShowAllInvoiceInPos)
            {
                // Only the from-date text changes, to "01/04/" followed by the account year, so
                // the range ends at whatever MskTDt already holds.
                MskFDt.Text = "01/04/" + GlobalClass.GlobalAcYear;
                FindInvDtData();
            }
            else
            {
                // In the current account year the range is today to today. In any other year the
                // current-date box is parsed from GlobalToDt with GlobalClass.Formats, both
                // pickers move to their MaxDate, and no invoice query runs.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    MskFDt.Value = DateTime.Now;
                    MskTDt.Value = DateTime.Now;
                    FindInvDtData();
                }
                else
                {
                    txtCurDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    MskFDt.Value = MskFDt.MaxDate;
                    MskTDt.Value = MskTDt.MaxDate;
                }

            }
            txtBarcdPrd.Focus();
        }
        /// <summary>
        /// Passes both picker dates, formatted by GlobalClass.YYYY_MM_DD, to Display_Sale. A false
        /// result hides the find grid and clears the row-count label.
        /// </summary>
        private void FindInvDtData()
        {
            string fd = GlobalClass.YYYY_MM_DD(MskFDt);
            string ft = GlobalClass.YYYY_MM_DD(MskTDt);
            bool rb = Display_Sale(fd, ft);
            if (rb == false)
            {
                DGV_Find.Visible = false;
                lblInvRows.Text = "";
            }
            else
            {
                // With a true result the grid is shown only when ShowSaleInv is set. Otherwise the
                // grid's visibility and the label keep their previous state.
                if (GlobalClass.ShowSaleInv == true)
                {
                    DGV_Find.Visible = true;
                    lblInvRows.Text = "Total Row(s) : " + DGV_Find.Rows.Count;
                }
            }
            // The barcode text and gbstr are cleared in both branches.
            txtBarcdPrd.Text = "";
            gbstr = "";
        }
        private void itemtab_Click(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Loads credit parties for the current branch and account year into Customergrd. Each
        /// click replaces FMastersaleDt with a new table.
        /// </summary>
        private void customertab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;

            // The join keeps parties whose group has actype 7 and group id 14 or 18, and that have
            // an fmtran row for the account year. A party with no fmtran row for that year is left
            // out. The closing balance comes from fmtran.
            SqlDataAdapter cusda = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            cusda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cusda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            FMastersaleDt = new DataTable();
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
            cusda.Fill(FMastersaleDt);
            Customergrd.DataSource = FMastersaleDt;
            // The grid style is applied after binding, so the columns from the query already
            // exist.
            CreditPartyGridStyle();

        }
        private void Salsmantab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;


        }

        /// <summary>
        /// The date box's custom button reruns the search with the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            FindInvDtData();
        }
        /// <summary>
        /// Recomputes all bill totals from the grid. For example, with st3 at 1234.60 and a bill
        /// discount of 10, dis2 is 1224.60, txtTotAmt shows 1225, and GrdTot row 3 gets the 0.40
        /// round-off. Decimal.Round rounds halves to even, so 1224.50 shows 1224.
        /// </summary>
        private void Refresh1()
        {
            decimal tqnty = 0, tdamt = 0, tsdamt = 0;
            // These shared totals are zeroed before the per-row calls. The code after the loop
            // reads st1, st2 and st3.
            st0 = 0; st1 = 0; st2 = 0; st3 = 0;
            int i;
            for (i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                // Cell colours are reapplied on every refresh. The rack cell turns aqua, and the
                // product cell turns light green when the row has remarks.
                DGV_Sale.Rows[i].Cells["ColSrack"].Style.BackColor = Color.Aqua;

                if (DGV_Sale.Rows[i].Cells["ColRemarks"].Value != null &&
                    DGV_Sale.Rows[i].Cells["ColRemarks"].Value.ToString() != "")
                {
                    DGV_Sale.Rows[i].Cells["Colprd"].Style.BackColor = Color.LightGreen;
                }

                // flgTax is set to 1 before every TaxCalculation call on a row.
                flgTax = 1;
                TaxCalculation(i);
                // With membership enabled, the amounts of rows whose ColH1 is "1" add into tsdamt,
                // which becomes the card bill amount.
                if (GlobalClass.AllowPosMembership == true)
                {
                    if (DGV_Sale.Rows[i].Cells["ColH1"].Value != null &&
                        DGV_Sale.Rows[i].Cells["ColH1"].Value.ToString() == "1")
                    {
                        tsdamt += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                    }
                }
                // Only rows with sale type "1" add their ColRQ quantity to tqnty, which becomes
                // GrdTot row 0.
                if (DGV_Sale.Rows[i].Cells["ColSType"].Value != null &&
                    DGV_Sale.Rows[i].Cells["ColSType"].Value.ToString() == "1")
                {
            
                    tqnty += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColRQ"].Value);
                    tdamt += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value)
                            + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColSchDAmt"].Value)
                            + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColSplDisAmt"].Value);


                }
                MarginAmount(i);

            }

            // The discount line is the bill-level discount plus st2, stored negated: 10 plus 25.50
            // shows -35.50 in row 2.
            tdamt = Convert.ToDecimal(txtDiscAmt.Value) + st2;
            // GrdTot rows are addressed by index (0 quantity, 1 st1, 2 discount, 3 round-off), so
            // the grid needs at least four rows.
            GrdTot.Rows[0].Cells["ColAmt"].Value = tqnty;
            GrdTot.Rows[1].Cells["ColAmt"].Value = st1;
            GrdTot.Rows[2].Cells["ColAmt"].Value = -tdamt;
            decimal dis2 = 0;
            dis2 = st3 - Convert.ToDecimal(txtDiscAmt.Value);
            txtTotAmt.Text = (Decimal.Round(dis2, 0)).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - dis2;

            // While the paid-amount panel is hidden, the received amount is set to the rounded
            // bill total.
            if (panelPaidAmt.Visible == false)
            {
                txtReceiveAmt.Value = Convert.ToDouble(txtTotAmt.Text);
            }
            BtnRtnPrice();

            // tsdamt is rounded to a whole number and ".00" is appended: 1499.60 becomes
            // "1500.00".
            panelCardBillAmt.Text = (Convert.ToDecimal(Decimal.Round(tsdamt, 0))).ToString() + ".00";
        }

        /// <summary>
        /// Enables each cash-denomination button only when its text is non-empty. Refresh1 calls
        /// this after every recalculation.
        /// </summary>
        private void BtnRtnPrice()
        {
            if (Btn1000.Text == "") { Btn1000.Enabled = false; } else { Btn1000.Enabled = true; }
            if (Btn500.Text == "") { Btn500.Enabled = false; } else { Btn500.Enabled = true; }
            if (Btn100.Text == "") { Btn100.Enabled = false; } else { Btn100.Enabled = true; }
            if (Btn50.Text == "") { Btn50.Enabled = false; } else { Btn50.Enabled = true; }
            if (Btn20.Text == "") { Btn20.Enabled = false; } else { Btn20.Enabled = true; }
            if (Btn10.Text == "") { Btn10.Enabled = false; } else { Btn10.Enabled = true; }
            if (Btn5.Text == "") { Btn5.Enabled = false; } else { Btn5.Enabled = true; }

        }
        /// <summary>
        /// Any change of the discount value reruns Refresh1 over every grid row.
        /// </summary>
        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// WriteLine already adds a line terminator, so the extra "\n" leaves a blank line after
        /// each message.
        /// </summary>
        private void WriteLogFile(System.IO.StreamWriter sw, string Msg)
        {
            sw.WriteLine(Msg + "\n");
        }
        /// <summary>
        /// Asks only when the own SMS link is enabled and mobileG is exactly 10 characters. A Yes
        /// calls SendSms, which builds its own message text from the bill.
        /// </summary>
        private void PosSmsSend()
        {
            if (GlobalClass.OwnSmsLink == true)
            {
                if (mobileG != "" && mobileG.Length == 10)
                {
                    DialogResult dr = MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        string SmsMsg = GlobalClass.OwnSmsMessage + " Rs." + GlbBillAmt + ".00 against Invoice No." + InvNo + " Visit Again, " + GlobalClass.SmsLastText;
                        SendSms();
                    }

                }
            }
        }
        /// <summary>
        /// Builds an SmsData insert from the branch id, the message, the server time from getdate()
        /// and the mobile number. It opens the shared connection when it is closed.
        /// </summary>
        private void SmsHistData(string SmsMsg, string SmsMob)
        {

            string str = "insert into SmsData (Compid,SendData,senddate,sendMobNo)values('" + GlobalClass.GlobalBrID.ToString() + "','" + SmsMsg + "',getdate(),'" + SmsMob + "');";
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }

            SmsMsg = "";
            SmsMob = "";
        }
        /// <summary>
        /// Repeats the link-enabled and 10-character checks, so it can be called without
        /// PosSmsSend's prompt.
        /// </summary>
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink == true)
            {
                if (mobileG.Length == 10)
                {
                    // Must run before the message is sent, so the link paths are loaded into
                    // GlobalClass before SendOwnlinkSms uses them.
                    GetSmsLink();

                    string Msg = "";
                    // Reverses the sign of the negative discount total that Refresh1 wrote to
                    // GrdTot row 2: -35.50 becomes 35.50.
                    decimal txInv = Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value.ToString()) * -1;
                    // Link type "0" sends the rounded bill total with ".00" and the invoice
                    // number. Type "1" sends the discount total from txInv.
                    if (GlobalClass.OwnSmsLinkType == "0")
                    {
                        Msg = GlobalClass.OwnSmsMessage
                        + txtTotAmt.Text.ToString() + ".00" + " against Invoice No." + InvNo + "." + GlobalClass.SmsLastText;

                    }
                    else if (GlobalClass.OwnSmsLinkType == "1")
                    {
                        Msg = GlobalClass.OwnSmsMessage + txInv.ToString() + GlobalClass.SmsLastText;
                    }
                    GlobalClass.SendOwnlinkSms(mobileG, Msg);
                }
            }
        }
        /// <summary>
        /// Loads the SMS links only while OwnSmsLink1 is empty, so the smsinfo query runs at most
        /// once after a successful load. Rows are read in compid order, and the first three
        /// linkpath values are decrypted into the three link fields.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                String str = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
                    // A first-row senderid of "1" puts the mobile number first and "2" puts it
                    // last. Any other value leaves SmsLinkMobileNoFirst unchanged.
                    if (dt.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dt.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }

        /// <summary>
        /// When sync is enabled, turns the sale grid into a DataTable and inserts one syncItran row
        /// per grid row. ExecuteNonQuery needs the shared connection to be open already, because
        /// unlike Fill it does not open it.
        /// </summary>
        private void Syncdata()
        {
            if (GlobalClass.AllowPosSyncData == true)
            {
                DataTable dt = new DataTable();
                dt = GlobalClass.DgvToDt(DGV_Sale);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The column names are written in lower case. DataTable column lookup
                        // falls back to a case-insensitive match, so these names resolve against
                        // differently cased columns.
                        string colbrnid = dt.Rows[i]["colbrnid"].ToString();
                        string GlobalAcYear = GlobalClass.GlobalAcYear.ToString();
                        string colbrnid1 = dt.Rows[i]["colbrnid"].ToString();
                        string colsysno = dt.Rows[i]["colsysno"].ToString();
                        string vctype = "1";
                        string colsysprd = dt.Rows[i]["colsysprd"].ToString();

                        string sprd = "0";
                        string colunit = dt.Rows[i]["colunit"].ToString();
                        string colbatchno = dt.Rows[i]["colbatchno"].ToString();
                        string colexdt = dt.Rows[i]["colexdt"].ToString();
                        string cexd = dt.Rows[i]["colexdt"].ToString();
                        string colmrp = dt.Rows[i]["colmrp"].ToString();
                        string colprate = dt.Rows[i]["colprate"].ToString();
                        string colqnty = dt.Rows[i]["colqnty"].ToString();
                        string colfree = dt.Rows[i]["colfree"].ToString();
                        string sqdis = "0";
                        string drate = "0";
                        string sqamt = "0";
                        string coldisc = dt.Rows[i]["coldisc"].ToString();
                        string coldiscamt = dt.Rows[i]["coldiscamt"].ToString();
                        string subamt = "0";
                        string frate = "0";
                        string dprate = "0";
                        string dfree = "0"; string coltaxid = dt.Rows[i]["coltaxid"].ToString();
                        string colrq = dt.Rows[i]["colrq"].ToString(); string taxsuf = "0"; string saltax = "0";
                        string surcharge = "0"; string colamount2 = dt.Rows[i]["colamount"].ToString(); string colstype = dt.Rows[i]["colstype"].ToString();
                        string adjon = "0"; string employee = GlobalClass.UserID.ToString(); string shq = "0";
                        string shf = "0"; string stkdis = "0"; string taxaftdis = "0"; string genmem = "0";
                        // chdt is the current date, formatted by GlobalClass.YYYY_MM_DD when each
                        // row is inserted.
                        string rtntx = "0"; string slmid = dt.Rows[i]["colslmnid"].ToString(); string chno = ""; string chdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                        string gdsname = dt.Rows[i]["colprd"].ToString();

                        // The 44 values match the 44 names in the column list position by
                        // position. A new column needs its value added at the same index.
                        string[] values = { colbrnid, GlobalAcYear, colbrnid1, colsysno, vctype, colsysprd, sprd, colunit, colbatchno, colexdt,
                            cexd, colmrp, colprate, subamt, colqnty, colfree, sqdis, drate, sqamt, coldisc,
                            coldiscamt, subamt, frate, dprate, dfree, coltaxid, colrq, taxsuf, saltax, surcharge,
                            colamount2, colstype, adjon, employee, shq, shf, stkdis, taxaftdis, genmem, rtntx,
                            slmid, chno, chdt, gdsname };

                        string s1 = "insert into syncItran(brnid,acyear,slno,sys,VCTYPE,SPRD,SYSBAT,UNIT,BATCHNO,EXPMNTH,MFRMNTH,MRP,PRATE,rate1,QTY,free,sqdis,rtype,sqamt,DIS_RATE,DISAMNT,rate1,rate2," +
                            "spldiscnt,spldiscnt1,TAXID,RQ,TAXSUF,SALTAX,surchar,AMT,STYPE,ADJON,empl_id,shq,shf,stkdis,taxaftdis,genmem,rtntx,slm_id,chno,chdt,gdsname) values ( ";
                        SqlCommand sq = new SqlCommand();
                        sq.Connection = GlobalClassSqlSev.Sqlcon;
                        // Builds the placeholder list "@p0,@p1,…,@p43", with no comma before @p0,
                        // and binds each value as a string parameter that the server converts to
                        // the column's type.
                        for (int j = 0; j < values.Length; j++)
                        {
                            string pname = "@p" + j;
                            s1 += (j == 0 ? "" : ",") + pname;
                            sq.Parameters.AddWithValue(pname, values[j]);
                        }
                        sq.CommandText = s1 + ");";
                        sq.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Save path: hides the product search panel, makes sure the shared connection is open, and
        /// then runs the total, tax and save steps in a fixed order.
        /// </summary>
        private void AutoSave()
        {
            panelPrdSrch.Visible = false;
            // The state is compared as the text "Closed", so a connection in any other state, such
            // as Broken, is not reopened here.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            DispTotalAmount();
            addInvTax();// Tax table service....................
            SavePos();

        }



    }
}
