/*
 * Recalculates ledger running balances and the sale grid's totals, builds the next collection
 * voucher number, handles a few grid and label clicks, sends a bill SMS and copies sale lines into
 * a sync table. The sale grid DGV_Sale is at the centre of most of it. DGV_Sale_CellEnter copies
 * one row into form-level fields, and Refresh1 re-runs TaxCalculation and MarginAmount over every
 * row and writes the four summary rows of GrdTot. SendSms reads txtTotAmt and GrdTot row 2 for its
 * text and first calls GetSmsLink so the cached link settings in GlobalClass are filled. Syncdata
 * turns the same grid into a DataTable and inserts one syncItran record per line, while a click
 * counter, flgcnt, shared by two label handlers and cleared by the cancel button, decides when the
 * hidden control panel opens.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Entry;
using System.Transactions;
using Fenlevio.Reports;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using App = Microsoft.Office.Interop.Excel.Application;
using CrystalDecisions.Shared;
using JioMoneyWinSDK;
namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Walks dgvDetailsLedger from top to bottom keeping a running balance of opening plus
        /// debit minus credit. It writes that balance into each row's Balance cell and a signed
        /// text into ClmBalance, totals debits and credits, and then splits the last balance into
        /// dbCl1 (debit side) or dbCl2 (credit side). Example: OBal 100 and a debit of 50 give 150,
        /// shown as "150.00 DB" in green; a following credit of 200 gives −50, shown as "50.00 CR"
        /// in red.
        /// </summary>
        private void TotalAmt()
        {
             // The totals are zeroed here and grown inside the loop, so calling this again
             // recomputes them rather than adding to the old values.
             dblDebTot.Value = 0;
             dblCrdTot.Value = 0;
             double Dbt = 0;
             double Crd = 0;
             double OPBAlance = 0;

            if (dgvDetailsLedger.Rows.Count > 0)
            {

                // The first row's OBal seeds the running balance, and a blank cell means an
                // opening of 0; dblOp1 shows that seed.
                if (dgvDetailsLedger.Rows[0].Cells["OBal"].Value.ToString() != "")
                {
                    OPBAlance = Convert.ToDouble(dgvDetailsLedger.Rows[0].Cells["OBal"].Value);
                }
                dblOp1.Value = OPBAlance;
                for (int j = 0; j < dgvDetailsLedger.Rows.Count; j++)
                {
                    if (j > 0)
                    {
                        // A new fn_sysid group restarts the balance from that row's own OBal,
                        // while rows in the same group carry the previous row's balance forward.
                        // If OBal is null, the previous balance carries over even across groups.
                        if (dgvDetailsLedger.Rows[j].Cells["OBal"].Value != null)
                        {
                            if (dgvDetailsLedger.Rows[j].Cells["fn_sysid"].Value.ToString() != dgvDetailsLedger.Rows[j - 1].Cells["fn_sysid"].Value.ToString())
                            {
                                OPBAlance = Convert.ToDouble(dgvDetailsLedger.Rows[j].Cells["OBal"].Value);
                            }
                        }
                    }
                    string fnno=dgvDetailsLedger.Rows[j].Cells["fn_sysid"].Value.ToString();
                    Dbt = 0;
                    Crd = 0;
                    if (dgvDetailsLedger.Rows[j].Cells["Debit"].Value.ToString() != "")
                    {
                        Dbt = Convert.ToDouble(dgvDetailsLedger.Rows[j].Cells["Debit"].Value);
                    }
                    if (dgvDetailsLedger.Rows[j].Cells["Credit"].Value.ToString() != "")
                    {
                        Crd = Convert.ToDouble(dgvDetailsLedger.Rows[j].Cells["Credit"].Value);
                    }
                    OPBAlance = OPBAlance + Dbt - Crd;
                    DataRow[] foundRows;
                  

                    // Only the first grid row is also written back to the CbookDt table, into the
                    // first table row whose fn_sysid matches; every other row changes just the
                    // grid cell.
                    if (j == 0)
                    {
                        foundRows = QblDs.Tables["CbookDt"].Select("fn_sysid = '"+fnno+"'");
                        foundRows[j]["Balance"] = OPBAlance;
                        dgvDetailsLedger.Rows[j].Cells["Balance"].Value = OPBAlance;
                    }
                    else
                    {
                        dgvDetailsLedger.Rows[j].Cells["Balance"].Value = OPBAlance;
                    }
                    // The debit and credit totals run over every row, across all fn_sysid groups.
                    dblDebTot.Value = dblDebTot.Value + Dbt;
                    dblCrdTot.Value = dblCrdTot.Value + Crd;
                    // The display text is read back from the Balance cell just stored. A negative
                    // balance is shown as its magnitude followed by "CR".
                    decimal ABAlance = Convert.ToDecimal(dgvDetailsLedger.Rows[j].Cells["Balance"].Value);
                    if (ABAlance > 0)
                    {
                        dgvDetailsLedger.Rows[j].Cells["ClmBalance"].Value = string.Format("{0:0.00}", ABAlance) + " DB";
                        dgvDetailsLedger.Rows[j].Cells["ClmBalance"].Style.ForeColor = Color.Green;
                    }
                    else if (ABAlance < 0)
                    {
                        ABAlance = -ABAlance;
                        dgvDetailsLedger.Rows[j].Cells["ClmBalance"].Value = string.Format("{0:0.00}", ABAlance) + " CR";
                        dgvDetailsLedger.Rows[j].Cells["ClmBalance"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvDetailsLedger.Rows[j].Cells["ClmBalance"].Value = "0.00";
                    }
                }

            }
      
            // With an empty grid, OPBAlance stays 0 and both closing fields end at 0. A zero
            // closing balance also takes the else branch, which sets dbCl2 to 0.
            if (OPBAlance > 0)
            {
                dbCl1.Value = OPBAlance;
                dbCl2.Value = 0;
            }
            else
            {
                dbCl2.Value = -OPBAlance;
                dbCl1.Value = 0;
            }
        }
        /// <summary>
        /// Builds the next COLLECTION voucher number for the current branch and account year from
        /// sysinfo: the stored counter plus one, or 1 when the stored counter is 0, placed after
        /// Vchprefix followed by MacAbr. Only a SELECT runs here, so the counter in sysinfo is
        /// read, not changed. The number is also kept in the form field vchcounter1, and an empty
        /// string is returned when no sysinfo row matches.
        /// </summary>
        private string GetBillNo1(int InvType)
        {
            string sno = "";
            string Prfix = "";
            DataTable RdrSys = new DataTable();
            int vchcntr = 0;
            SqlDataAdapter RdrSysAdpt = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='COLLECTION'  and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            RdrSysAdpt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG) ?? "");
            RdrSysAdpt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            RdrSysAdpt.Fill(RdrSys);
            if (RdrSys.Rows.Count > 0)
            {
                if (RdrSys.Rows[0].ItemArray[RdrSys.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                {
                    vchcounter1 = 1.ToString();
                }
                else
                {
                    vchcntr = Convert.ToInt32(RdrSys.Rows[0].ItemArray[RdrSys.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter1 = vchcntr.ToString();
                }
                Prfix = RdrSys.Rows[0].ItemArray[RdrSys.Columns.IndexOf("Vchprefix")].ToString() + RdrSys.Rows[0].ItemArray[RdrSys.Columns.IndexOf("MacAbr")].ToString();
                // "{0,6}" right-aligns the counter in six characters, and the Replace turns the
                // padding spaces into zeros, so a counter of 42 becomes "000042" after the prefix.
                // The Replace also changes any space inside the prefix, and a counter longer than
                // six digits is not cut.
                sno = String.Format(Prfix + "{0,6}", vchcounter1).Replace(' ', '0');
            }
            return sno;
        }
        /// <summary>
        /// Releasing the right button on the balance label adds one to flgcnt. Together with
        /// lbl_Due_DoubleClick, this makes up the click sequence that shows panelCntrl.
        /// </summary>
        private void lblBalance_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                flgcnt++;
               
            }
        }
        /// <summary>
        /// Shows the control panel only when the shared counter is exactly 2, for example after one
        /// right-click on the balance label and then this double-click, or after two double-clicks
        /// here. Once the counter is past 2 the check fails until BtnCntrlCncl_Click sets it back
        /// to 0.
        /// </summary>
        private void lbl_Due_DoubleClick(object sender, EventArgs e)
        {
            flgcnt++;
            if (flgcnt == 2)
            {
                panelCntrl.Visible = true;
            }
        }
        /// <summary>
        /// Copies the clicked product row into the search box: the product name when the grid's
        /// first column is prdname, otherwise its barcode. It also stores the row index in RowIndex
        /// and the row's sysprd key in SysprdGlobal, then returns focus to the search box.
        /// </summary>
        private void itemgrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header or on an empty grid leaves no current row, and returning here
            // avoids reading cells of a null row.
            if (itemgrd.CurrentRow == null)
            {
                return;
            }
            if (itemgrd.Columns[0].Name == "prdname")
            {
                itemgrd.CurrentRow.Cells["prdname"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["prdname"].Value.ToString();
            }
            else
            {
                itemgrd.CurrentRow.Cells["barcode"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["barcode"].Value.ToString();
            }
            if (itemgrd.Rows.Count > 0)
            {
                RowIndex = itemgrd.CurrentRow.Index;
            }
            SysprdGlobal = itemgrd.CurrentRow.Cells["sysprd"].Value.ToString();

            txtBarcdPrd.Focus();
        }
        /// <summary>
        /// Picking a batch fills in both the product name and the batch number, then moves the
        /// cursor to the batch box.
        /// </summary>
        private void DGV_Batch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
            txtBatch.Text = DGV_Batch.CurrentRow.Cells["batchno"].Value.ToString();
            txtBatch.Focus();
        }

        /// <summary>
        /// Hides the panel and clears the click counter, so the whole click sequence must be
        /// repeated to open the panel again.
        /// </summary>
        private void BtnCntrlCncl_Click(object sender, EventArgs e)
        {
            panelCntrl.Visible = false;
            flgcnt = 0;
        }

        /// <summary>
        /// Key handling for the find box is passed to GlobalClass.Find_TxtBox_Keypress, with
        /// DGV_scheme given as the grid to search.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender,e, DGV_scheme);
        }

        /// <summary>
        /// When the cursor enters one of the rate, quantity, discount, amount or tax cells of a
        /// sale row, the row's values are copied into form-level fields such as qntyG, rateG and
        /// TxRtG. A null or blank cell skips its assignment, so that field keeps whatever value it
        /// held before, which may come from another row.
        /// </summary>
        private void DGV_Sale_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColAmount"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColTax"])
            {
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value.ToString() != "")
                {
                    qntyG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                {
                    freeG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // The total quantity counts free units together with sold units; for example, 10
                // sold plus 2 free gives 12.
                totQntyG = qntyG + freeG;
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "")
                {
                    SdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value.ToString() != "")
                {
                    rateG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value.ToString() != "")
                {
                    MRPG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDisG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORtG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQtyG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                // The purchase-rate panel normally shows ColPrate. When the row has a non-zero
                // scheme free quantity, it instead shows the stock rate, the purchase rate and the
                // scheme as "qty + free", for example "5 + 1".
                if (DGV_Sale.CurrentRow.Cells["ColPrate"].Value != null)
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString();
                }
                if (DGV_Sale.CurrentRow.Cells["ColSchFree"].Value != null && DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString() != "0")
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColStkRate"].Value.ToString() + ",     " + DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString() + " : " + DGV_Sale.CurrentRow.Cells["ColSchQty"].Value.ToString() + " + " + DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString();
                }
                // These two fields are reset on every qualifying cell entry, whatever the row's
                // values are.
                ltInclG = 1;
                BdiscG = 0;
            }
        }
        private void itemtab_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the discount percentage in txtDiscP to every sale row and re-runs TaxCalculation
        /// and MarginAmount for each row. It then rebuilds GrdTot: row 0 holds the summed ColRQ of
        /// rows with ColSType "1", row 1 holds st1, row 2 holds the discount as a negative number
        /// and row 3 holds the round-off.
        /// </summary>
        private void Refresh1()
        {
            decimal amnt = 0;
            decimal discamnt = 0;
            // st0 to st3 are zeroed before the loop, and st1, st2 and st3 are read after it as
            // bill totals.
            st0 = 0;
            st1 = 0;
            st2 = 0;
            st3 = 0;
            for (int r = 0; r < DGV_Sale.Rows.Count; r++)
            {
                DGV_Sale.Rows[r].Cells["ColSrack"].Style.BackColor = Color.Aqua;
                // flgTax is set to 1 and the special discount is written into the row before
                // TaxCalculation(r) runs for that row.
                flgTax = 1;
                DGV_Sale.Rows[r].Cells["ColSDisc"].Value = txtDiscP.Value;
                TaxCalculation(r);
                if (DGV_Sale.Rows[r].Cells["ColSType"].Value != null && 
                    DGV_Sale.Rows[r].Cells["ColSType"].Value.ToString() == "1")
                {
                    // Only rows with ColSType "1" add to the amount in GrdTot row 0; rows of any
                    // other type still get tax and margin recalculated.
                    amnt = amnt + Convert.ToDecimal(DGV_Sale.Rows[r].Cells["ColRQ"].Value);
                    discamnt = discamnt + Convert.ToDecimal(DGV_Sale.Rows[r].Cells["ColDiscAmt"].Value) + Convert.ToDecimal(DGV_Sale.Rows[r].Cells["ColSdamt"].Value);
                }
                MarginAmount(r);
            }
            // The discount shown is the manual discount amount plus st2, and it replaces the sum
            // collected in the loop.
            discamnt = Convert.ToDecimal(txtDiscAmt.Value);
            discamnt = discamnt + st2;
            GrdTot.Rows[0].Cells["ColAmt"].Value = amnt;
            GrdTot.Rows[1].Cells["ColAmt"].Value = st1;
            GrdTot.Rows[2].Cells["ColAmt"].Value = -discamnt;
            decimal amt = 0;
            // The net total is st3 minus the manual discount, rounded to whole units by
            // decimal.Round's default banker's rounding, and row 3 records the difference.
            // Example: 1040.40 rounds to 1040 with a round-off of −0.40; halves go to the even
            // number, so 1040.50 becomes 1040 and 1041.50 becomes 1042.
            amt = st3 - Convert.ToDecimal(txtDiscAmt.Value);
            txtTotAmt.Text = decimal.Round(amt, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - amt;
        }
       
        /// <summary>
        /// Every change to the discount percentage reruns the whole-bill recalculation.
        /// </summary>
        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// WriteLine already ends the line, so the extra "\n" leaves an empty line after each
        /// message.
        /// </summary>
        private void WriteLogFile(StreamWriter sw, string Msg)
        {
            sw.WriteLine(Msg + "\n");
        }
        /// <summary>
        /// Offers an SMS only when own-link SMS is enabled and mobileG has exactly 10 characters,
        /// and sends it only after the user answers Yes.
        /// </summary>
        private void PosSmsSend()
        {
            if(GlobalClass.OwnSmsLink && mobileG!="" && mobileG.Length==10)
            { 
                if (MessageBox.Show(" Do you want to send SMS ?", "message",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string smsMwssage = GlobalClass.OwnSmsMessage + " Rs." + GlbBillAmt + ".00 against Invoice No." + InvNo + " Visit Again, " + GlobalClass.SmsLastText;
                    SendSms();
                }
            }
        }
        private void SmsHistData(string SmsMsg, string SmsMob)
        {
            string combrnid = GlobalClass.GlobalBrID.ToString();
            string qry = "insert into SmsData (Compid,SendData,senddate,sendMobNo)values('" + combrnid + "','" + SmsMsg + "',getdate(),'" + SmsMob + "');";
            // The shared connection is opened only when its state reads Closed; a connection that
            // is already open is left as it is.
            if(GlobalClassSqlSev.Sqlcon.State.ToString()=="Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SmsMsg = "";
            SmsMob = "";
        }
        /// <summary>
        /// Builds the bill SMS and sends it to mobileG through GlobalClass.SendOwnlinkSms. It
        /// rechecks the enable flag and the 10-character number itself, so it also works when
        /// called without PosSmsSend's prompt.
        /// </summary>
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink)
            {
                if (mobileG.Length == 10)
                {
                    GetSmsLink();
                    string location = "";
                    // GrdTot row 2 holds the discount as a negative number, so multiplying by −1
                    // gives the positive discount; for example, −25 becomes 25.
                    decimal ttlamt = Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value.ToString())*-1;
                    // Link type "0" sends the rounded bill total from txtTotAmt followed by ".00"
                    // and the invoice number, while type "1" sends the discount amount. Any other
                    // type leaves the text empty, and that empty text is still passed to
                    // SendOwnlinkSms.
                    if (GlobalClass.OwnSmsLinkType == "0")
                    {
                        location = GlobalClass.OwnSmsMessage + txtTotAmt.Text.ToString() + ".00 against Invoice No." + InvNo +"." +GlobalClass.SmsLastText;
                    }
                    else if (GlobalClass.OwnSmsLinkType == "1")
                    {
                        location = GlobalClass.OwnSmsMessage + ttlamt.ToString() + GlobalClass.SmsLastText;
                    }
                    GlobalClass.SendOwnlinkSms(mobileG, location);
                }
            }
        }
        /// <summary>
        /// Loads the SMS link settings from smsinfo only while GlobalClass.OwnSmsLink1 is an empty
        /// string. Once that field is filled, later calls skip the query.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string qry = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable();
                SqlDataAdapter adpt = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                adpt.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The three link paths come from the first three rows, ordered by compid, and
                    // each is passed through GlobalClass.DecryptString.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
                    // Only the first row's senderid sets the number order: "1" sets
                    // SmsLinkMobileNoFirst to true, "2" sets it to false, and any other value
                    // leaves it unchanged.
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
        /// When POS sync is allowed, copies each line of the sale grid into syncItran with one
        /// INSERT of 44 values per line. The placeholders follow the order of the values array and
        /// are matched to the column list by position only.
        /// </summary>
        private void Syncdata()
        {
            if (GlobalClass.AllowPosSyncData)
            {
                DataTable dt1 = new DataTable();
                // DGV_Sale is converted through GlobalClass.DgvToDt, and each resulting row is
                // then read by column names such as colqnty and colamount.
                dt1 = GlobalClass.DgvToDt(DGV_Sale);
                if(dt1.Rows.Count>0)
                {
                    for (int d = 0; d < dt1.Rows.Count; d++)
                    {
                        string brnid = dt1.Rows[d]["colbrnid"].ToString();
                        string acyear = GlobalClass.GlobalAcYear.ToString();
                        string vctype = dt1.Rows[d]["colbrnid"].ToString();
                        string slno = dt1.Rows[d]["colsysno"].ToString();
                        string sys = "1";
                        string sprd = dt1.Rows[d]["colsysprd"].ToString();
                        string sysbat = "0";
                        string unit = dt1.Rows[d]["colunit"].ToString();
                        string batchno = dt1.Rows[d]["colbatchno"].ToString();
                        // The expiry month and the manufacture month are both taken from the same
                        // colexdt cell.
                        string expmnth = dt1.Rows[d]["colexdt"].ToString();
                        string mfrmnth = dt1.Rows[d]["colexdt"].ToString();
                        string mrp = dt1.Rows[d]["colmrp"].ToString();
                        string prate = dt1.Rows[d]["colprate"].ToString();
                        string rate1 = "0";
                        string qty = dt1.Rows[d]["colqnty"].ToString();
                        string free = dt1.Rows[d]["colfree"].ToString();
                        string sqdis = "0";
                        string rtype = "0";
                        string sqamt = "0";
                        string dis_rate = dt1.Rows[d]["coldisc"].ToString();
                        string disamnt = dt1.Rows[d]["coldiscamt"].ToString();
                        string rate11 = "0";
                        string rate2 = "0";
                        string spldiscnt = "0";
                        string spldiscnt1 = "0";
                        string taxid = dt1.Rows[d]["coltaxid"].ToString();
                        string rq = dt1.Rows[d]["colrq"].ToString();
                        string taxsuf = "0";
                        string saltax = "0";
                        string surchar = "0";
                        string amt = dt1.Rows[d]["colamount"].ToString();
                        string stype = dt1.Rows[d]["colstype"].ToString();
                        string adjon = "0";
                        // The employee id comes from the logged-in user rather than from the grid.
                        string empl_id = GlobalClass.UserID.ToString();
                        string shq = "0";
                        string shf = "0";
                        string stkdis = "0";
                        string taxaftdis = "0";
                        string genmem = "0";
                        string rtntx = "0";
                        string slm_id = dt1.Rows[d]["colslmnid"].ToString();
                        string chno = "";
                        // chdt is the current date, formatted by GlobalClass.YYYY_MM_DD.
                        string chdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                        string gdsname = dt1.Rows[d]["colprd"].ToString();
                        // By position slno takes the branch id, sys the line's sysno and VCTYPE 1 (sale),
                        // as POS's Syncdata writes them.
                        string[] values = new string[] { brnid, acyear, vctype, slno, sys, sprd, sysbat, unit, batchno, expmnth, mfrmnth, mrp, prate, rate1, qty, free, sqdis, rtype,
                            sqamt, dis_rate, disamnt, rate11, rate2, spldiscnt, spldiscnt1, taxid, rq,
                            taxsuf, saltax, surchar, amt, stype, adjon, empl_id, shq, shf, stkdis,
                            taxaftdis, genmem, rtntx, slm_id, chno, chdt, gdsname };
                        // The values array and the column list must keep the same order and
                        // length. Adding a column means adding a value at the matching position,
                        // because the parameters are bound by index.
                        SqlCommand cmd1 = new SqlCommand();
                        cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                        string query = "insert into syncItran(brnid,acyear,slno,sys,VCTYPE,SPRD,SYSBAT,UNIT,BATCHNO,EXPMNTH,MFRMNTH,MRP,PRATE,rate1,QTY,free,sqdis,rtype,sqamt,DIS_RATE,DISAMNT,rate1,rate2,spldiscnt,spldiscnt1,TAXID,RQ,TAXSUF,SALTAX,surchar,AMT,STYPE,ADJON,empl_id,shq,shf,stkdis,taxaftdis,genmem,rtntx,slm_id,chno,chdt,gdsname) values ( ";
                        // Each value becomes a parameter named @p plus its index, so the statement
                        // text grows as "@p0,@p1,…" and AddWithValue binds each value as a string,
                        // with a null turned into "".
                        for (int k = 0; k < values.Length; k++)
                        {
                            query = query + (k == 0 ? "" : ",") + "@p" + k;
                            cmd1.Parameters.AddWithValue("@p" + k, values[k] ?? "");
                        }
                        query = query + ");";
                        cmd1.CommandText = query;
                        // Each line is inserted by its own ExecuteNonQuery with no surrounding
                        // transaction, so an exception part-way through leaves the earlier lines
                        // already inserted.
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
