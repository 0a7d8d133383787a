/*
 * Saves a point-of-sale bill from the form's grids into invmaster and invtran, then prints it
 * through Crystal Reports. SaveUpdateData updates the bill header, then inserts, updates or
 * detaches each item line, runs instInvTax when the tax grid has rows, and calls SbillPrint. It
 * then sets flEx to 1 and passes the class-level DvPrint view to PrintF with SalesPOS.rpt. PrintF
 * does nothing unless flEx is 1. When it runs, it sorts the view by the configured bill-order flag
 * and then either previews the report or prints it, marks the invoice as printed and may send an
 * SMS. SbillPrintInvAmt prints a one-row bill that carries only an amount, clears flEx, and shares
 * GlobalClassSqlSev.Sqlcon with the other methods.
 */
using System;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class Resturant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds DvPrint to the report file BillPath and either shows it in a ReportForm or sends
        /// it to the printer. The database and SMS steps run only on the printing path.
        /// </summary>
        void PrintF(System.Data.DataView DvPrint, string BillPath)
        {
            // flEx works as a gate. SbillPrintInvAmt sets it to 0 and SaveUpdateData sets it to 1
            // just before calling here, so a call made while it is 0 neither loads a report nor
            // prints.
            if (flEx == 1)
            {
                // Sorting applies only when the view has rows. If none of the four flags equals
                // "Y", the view keeps whatever order it already had.
                if (DvPrint.Count > 0){
                    // The flags are checked in a fixed priority: serial number, then product name,
                    // then manufacturer, then rack. If both GlobalBOSlno and GlobalBOProduct are
                    // "Y", only the slno sort takes effect.
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        DvPrint.Sort = "slno";
                    }
                    else if (GlobalClassQbills.GlobalBOProduct == "Y")
                    {
                        DvPrint.Sort = "prdname";
                    }
                    else if (GlobalClassQbills.GlobalBOCompany == "Y")
                    {
                        DvPrint.Sort = "mfgname";
                    }
                    else if (GlobalClassQbills.GlobalBORack == "Y")
                    {
                        DvPrint.Sort = "srack";
                    }

                }
                ReportForm f1 = new ReportForm();
                ReportDocument cryRpt = new ReportDocument();
                // Turns the bare report file name into the path that the report engine loads.
                string p1 = GlobalClass.ActualPathForReports(BillPath);

                cryRpt.Load(p1);

                // With an empty view, no data source is bound, and the report is shown or printed
                // with whatever data it already holds.
                if (DvPrint.Count > 0)
                {
                    cryRpt.SetDataSource(DvPrint);
                }
                f1.crystalReportViewer1.ReportSource = cryRpt;
                f1.crystalReportViewer1.Refresh();

                // In preview mode the report only opens in a dialog. In that case the bill is not
                // printed, prntype is left unchanged and no SMS is sent.
                if (!GlobalClass.POSBillPreview)
                {
                    // A LightPink gradient on panelMBT suppresses printing entirely, along with
                    // the prntype update and the SMS that depend on it.
                    if (panelMBT.Style.BackColor2.Color != Color.LightPink)
                    {
                        // Uses Crystal's PrintToPrinter arguments: one copy, collated, pages 1
                        // through 2, so any later pages are not printed.
                        cryRpt.PrintToPrinter(1, true, 1, 2);

                        // Marks the invoice identified by sysnoGlobal with prntype 1 once it has
                        // been sent to the printer. A null sysnoGlobal is passed as an empty
                        // string, so the update matches no bill unless some sysno is empty.
                        SqlCommand cmdC = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                        cmdC.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                        cmdC.ExecuteNonQuery();
                        if (GlobalClass.OwnSmsLink)
                        {
                            // The text is the configured OwnSmsMessage followed by a fixed
                            // thank-you phrase and the company name, and it goes to the customer
                            // number held in mobileG.
                            string msg = GlobalClass.OwnSmsMessage + " Thank you visit again " + GlobalClass.GlobalCompname;
                            GlobalClass.SendOwnlinkSms(mobileG, msg);
                        }
                    }
                }
                else
                {
                    f1.ShowDialog();
                }
                // The report document and the form are closed and disposed on both the preview
                // path and the print path, so nothing stays open after this call.
                cryRpt.Close();
                cryRpt.Dispose();
                f1.Dispose();
            }
        }
        /// <summary>
        /// Prints a bill whose only real value is the amount InvAmtG. Every other report column is
        /// a fixed placeholder, except orderno and vehno, which come from the first invmaster row
        /// with status 0.
        /// </summary>
        void SbillPrintInvAmt(string BillPath,decimal InvAmtG) {
            // Empties the SaleBill table first, so rows from an earlier bill do not show up on
            // this print.
            QblDs.Tables["SaleBill"].Rows.Clear();
            // Clearing flEx makes any later PrintF call a no-op until flEx is set back to 1, as
            // SaveUpdateData does before its own call.
            flEx = 0;
            try
            {
                string stk = "";
                DataView DvPrint = new DataView();
                // The select reproduces the full column set that the SaleBill table and the report
                // expect, using constant literals. InvAmtG is spliced into the text as a string.
                // TOP 1 means the table gets at most one row, and none if no invmaster row has
                // status 0.
                stk = "select top 1 '' as invno,'01/01/2012' as date," +
   "'0' as  invform,'0' as  invtype,'0' as cacr,'' as challan,'01/01/2012' as chdt," +
   "'' as  name," +
   "'' as addr1,'' as addr2,'' as town,'' as tin,'' as licno,'" + InvAmtG + "' as invamt," +
   "'0' as rndof,'0' as  nocase,"+
   "'' as crnote,'0' as cramt,'' as drnote,'0' as dramt,orderno,'01/01/2012' as orderdt," +
   "'0' as freight,'0' as transamt,'0' as transadv,"+
   "'0' as waybilno,'' as tranname,'' as lrno,'01/01/2012' as lrdt,'' as taxhdr,'0' as taxrate,vehno,"+
   "'' as drvname,'' as drvlicno,'0' as discper,'0' as site,"+
   "'' as document,'0' as pydis,'' as prdname,'' as prdpack,"+
   "'' as prdremark,'' as  mfgname,'0' as  Box,'' as srack,'0' as slno,"+
   "'' as batchno,'' as expmnth,'0' as mrp,'0' as prate,'0' as retrate,"+
   "'0' as unitid,'0' as qty,'0' as free,'0' as saltax,'0' as taxsuf,'0' as othtax,'0' as rq,'0' as disper,'0' as disamnt,'0' as sqper,'0' as sqamt,'0' as spldisamt,'0' as amt," +
   "'' as chlno,'01/01/2012' as chldt,'' as remarks,'' as  barcode,'0' as size,'' as  brack," +
   "'' as stkgrpname,'' as company ,'' as compadd ,'' as compadd1 ,'' as compadd2 ,'' as comptown," +
   "'' as comppin ,'' as compstate ,'' as compdist,'' as compemail ,'' as complicno,'' as complicno1 ," +
   "'' as complicno2 ,'' as complicno3,'' as complicno4,'' as complicno5,'' as comptin,'' as comppan," +
   "'' as comptds,'' as comptelno,'' as comptelno1,'' as comptelno2,'' as compmob,'' as compmob1,'' as compmob2," +
   "'' as compfax,'' as stkrem,'' as stype,'' as ltincl,'' as srin,"+
   "'' as  prdcode,'' as  unqbarcd,'' as sys,'0' as stkrate,'0' as trnrate,'0' as rate1,"+
   "'0' as rate2,'0' as tendcash,'' as  rem "+     
   " from invmaster where status=0";
                // Assigns the class-level adapter field da. Inside SaveUpdateData the name da
                // refers to a local discount amount instead.
                da = new SqlDataAdapter(stk, GlobalClassSqlSev.Sqlcon);

                da.Fill(QblDs.Tables["SaleBill"]);
                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
                ReportForm f1 = new ReportForm();
                ReportDocument cryRpt = new ReportDocument();
                string p1 = GlobalClass.ActualPathForReports(BillPath);
                
                cryRpt.Load(p1);               
                // Unlike PrintF, this path binds the view even when it has no rows.
                cryRpt.SetDataSource(DvPrint);
                f1.crystalReportViewer1.ReportSource = cryRpt;
                f1.crystalReportViewer1.Refresh();
                // Prints directly with the same copy and page settings as PrintF. The preview
                // setting and the panel colour are not consulted here.
                cryRpt.PrintToPrinter(1, true, 1, 2);

                // Marks sysnoGlobal as printed, in the same way as PrintF.
                SqlCommand cmdC = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmdC.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                cmdC.ExecuteNonQuery();
                cryRpt.Refresh();
            }
            catch { }
        }
        /// <summary>
        /// Saves the bill header and its item lines for the bill whose sysno is Locide. The pass
        /// runs once, when the first entry in strBrnids is not null, and the itemised bill is
        /// printed after it.
        /// </summary>
        void SaveUpdateData(String Locide)
        {
            // cmd is replaced for every item statement. Its first value is only a placeholder.
            SqlCommand cmd = new SqlCommand();
            int i = 0;
            decimal BillTot;
            // The total is parsed before any other check, so non-numeric text in txtTotAmt throws
            // before the empty-grid message can appear.
            BillTot = Convert.ToDecimal(txtTotAmt.Text);
            if (strBrnids[i] != null)
            {
                // Switching off the new-row placeholder makes Rows.Count count only real item
                // lines. The empty check below and the save loop both rely on this.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("POS has no items");
                    return;
                }


                int vctype = 0;
                string custnm = txtParty.Text.ToString();
                // Maps the payment type to a voucher number: "ca" gives 2, "crdt" gives 1 and "cd"
                // gives 3. Any other value leaves it at 0. The same number is stored as both cacr
                // and invtype.
                if (PmtTyp == "ca")
                {
                    vctype = 2;
                }
                else if (PmtTyp == "crdt")
                {
                    vctype = 1;
                }
                else if (PmtTyp == "cd")
                {
                    vctype = 3;
                }
                int prnt = vctype;
                string card_no = txtCardNo.Text.Trim();

                double BDp = txtDiscP.Value;
                // This local da holds the bill discount amount and hides the class-level adapter
                // field of the same name. The value is written as both transamt and cramt.
                double da = txtDiscAmt.Value;

                double dr = da;
                string CR = "";
                // The DISCOUNT account id for the current branch is looked up only when there is a
                // discount. If the discount is zero or no matching row exists, crid is saved as an
                // empty string.
                if (da != 0)
                {
                    DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (dr1.Length > 0)
                    {
                        CR = dr1[0]["fn_sysid"].ToString();
                    }
                }

                int acyear = GlobalClass.GlobalAcYear;

                // up_date is the bill date in year-month-day form. The same value is used as the
                // due date and as usrdt on every item line.
                string up_date = GlobalClass.YYYY_MM_DD(txtCurDt);
                string date = GlobalClass.d2ddDate((txtCurDt.Value).Day + "/" + (txtCurDt.Value).Month + "/" + (txtCurDt.Value).Year);

                string fdtbil = up_date;
                string DueDt;
                DueDt = fdtbil;

                string str = "";
                double Staxamt;
                Staxamt = txtTotalTax.Value;
                DataSet usrDt = new DataSet();

                // Voucher type 3 gets its own header text, which stores the card number from
                // txtCardNo in licno. Every other type stores licnoG there.
                if (prnt == 3)
                {

                    // With merge unchecked, the full header is rewritten. rndof is read from row 3
                    // of GrdTot, so that grid must have at least four rows or this line throws.
                    if (chkMergeInv.Checked == false)
                    {
                        str = "update invmaster set " +
                           "addr2=@addr2,mobile=@mobile," +
                           "tin=@tin,licno=@cardno,rem=@rem," +
                           "duedt='" + DueDt + "',cacr='" + prnt + "',invamt='" + BillTot + "'," +
                           "name=@name,town=@town,invtype='" + vctype + "'," +
                           "discper='" + BDp + "',transamt='" + da + "'," +
                           "fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "'," +
                           "crid=@crid,cramt='" + dr + "'," +
                           "rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "'," +
                           "saletax='" + Staxamt + "',addr1=@custname," +
                           "tranname=@doctor" +
                           " WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // With merge checked, only the customer name and doctor fields are
                        // updated, and the amounts and other header values are left as they were.
                        str = "update invmaster set addr1=@custname," +
                                            "tranname=@doctor" +
                                               " WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                }
                else
                {
                    if (chkMergeInv.Checked == false)
                    {
                        str = "update invmaster set addr1=@custname," +
                                                        "tranname=@doctor," +
                                                        "addr2=@addr2,mobile=@mobile," +
                            "tin=@tin,licno=@licno,rem=@rem," +
                            "duedt='" + DueDt + "',cacr='" + prnt + "',invamt='" + BillTot + "'," +
                            "name=@name,town=@town,invtype='" + vctype + "'," +
                           "discper='" + BDp + "'," +
                            "transamt='" + da + "'," +
                            "fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "'," +
                             "crid=@crid,cramt='" + dr + "'," +
                              "rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "'," +
                               "saletax='" + Staxamt + "' WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        str = "update invmaster set addr1=@custname," +
                               "tranname=@doctor" +
                                  " WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                }
                // The connection is reopened when it is closed, so that the header update and the
                // item statements that follow run on an open connection.
                if ((GlobalClassSqlSev.Sqlcon.State).ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }

                // The update is run through a data adapter's select command. Because an UPDATE
                // returns no result set, usrDt gets no data, and it is not read afterwards.
                SqlDataAdapter da1 = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                // Every parameter is added for every variant of the statement text, so whichever
                // text was chosen finds the names it uses.
                da1.SelectCommand.Parameters.AddWithValue("@addr2", addr2G ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@mobile", mobileG ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@tin", tinG ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@cardno", card_no);
                da1.SelectCommand.Parameters.AddWithValue("@licno", licnoG ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@rem", ContNo ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@name", custnm);
                da1.SelectCommand.Parameters.AddWithValue("@town", townG ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@crid", CR);
                da1.SelectCommand.Parameters.AddWithValue("@custname", txtPosCustName.Text.Trim());
                da1.SelectCommand.Parameters.AddWithValue("@doctor", txtDoctorName.Text.Trim());
                da1.SelectCommand.Parameters.AddWithValue("@sysno", Locide ?? "");
                da1.Fill(usrDt);

                // Item lines are written in grid order. slno counts only the lines that are kept,
                // so saved serial numbers stay consecutive. For example, new rows with quantities
                // 2, 0 and 1 are saved as slno 1 and 2.
                if (DGV_Sale.Rows.Count > 0)
                {
                    int slno = 0;
                    for (int j = 0; j < DGV_Sale.Rows.Count; j++)
                    {
                        int Ssysid = 0;
                        // A null cell falls back to zero or an empty string, so blank columns in a
                        // grid row do not stop the save.
                        if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                        {
                            Ssysid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                        }
                        string batno = "";
                        if (DGV_Sale.Rows[j].Cells["ColType"].Value != null)
                        {
                            batno = DGV_Sale.Rows[j].Cells["ColType"].Value.ToString();
                        }
                        string ExDt = "";
                        if (DGV_Sale.Rows[j].Cells["ColExDt"].Value != null)
                        {
                            ExDt = DGV_Sale.Rows[j].Cells["ColExDt"].Value.ToString();
                        }
                        int Sysrec = 0;
                        if (DGV_Sale.Rows[j].Cells["ColLocRec"].Value != null)
                        {
                            Sysrec = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColLocRec"].Value.ToString());
                        }
                        int Ssys = 0;
                        if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                        {
                            Ssys = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                        }
                        double Unitid = 0;
                        if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null)
                        {
                            Unitid = Convert.ToDouble(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                        }

                        decimal Pr = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRate"].Value != null)
                        {
                            Pr = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate"].Value);
                        }
                       
                        decimal Qty = 0;
                        if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                        {
                            Qty =Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);
                        }
                        int bSrate = 0;
                        if (DGV_Sale.Rows[j].Cells["ColStype"].Value != null)
                        {
                            bSrate =Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColStype"].Value);
                        }

                        decimal Mrp = 0;
                        if (DGV_Sale.Rows[j].Cells["ColMRP"].Value != null)
                        {
                            Mrp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColMRP"].Value);
                        }
                        decimal Am = 0;
                        if (DGV_Sale.Rows[j].Cells["ColAmount"].Value != null)
                        {
                            Am = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColAmount"].Value);
                        }
                        decimal Ota = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTaxamt"].Value != null)
                        {
                            Ota = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTaxamt"].Value);
                        }
                        decimal BDis = 0;
                        if (DGV_Sale.Rows[j].Cells["ColDisc"].Value == null)
                        {
                            BDis = 0;
                        }
                        else
                        {
                            BDis = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDisc"].Value);
                        }
                        decimal BDisamt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value == null)
                        {
                            BDisamt = 0;
                        }
                        else
                        {
                            BDisamt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value);
                        }
                        decimal BSchAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSdamt"].Value == null)
                        {
                            BSchAmt = 0;
                        }
                        else
                        {
                            BSchAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSdamt"].Value);
                        }
                        decimal BSpAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTdAmt"].Value == null)
                        {
                            BSpAmt = 0;
                        }
                        else
                        {
                            BSpAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTdAmt"].Value);
                        }
                        decimal BSchDp = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value == null)
                        {
                            BSchDp = 0;
                        }
                        else
                        {
                            BSchDp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);
                        }
                        decimal Jowa = 0;
                        if (DGV_Sale.Rows[j].Cells["ColFree"].Value != null)
                        {
                            Jowa = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColFree"].Value);
                        }
                        int Sno=0;
                        if (DGV_Sale.Rows[j].Cells["ColSlno"].Value != null)
                        {
                            Sno = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSlno"].Value);
                        }
                        string brk = "";
                        int SsysId = 0;
                        if (DGV_Sale.Rows[j].Cells["colSsysid"].Value != null)
                        {
                            SsysId = Convert.ToInt32(DGV_Sale.Rows[j].Cells["colSsysid"].Value);
                        }
                        decimal Actual = 0;
                        int RVar = 0;
                        if (DGV_Sale.Rows[j].Cells["ColActualRt"].Value != null)
                        {
                            Actual = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColActualRt"].Value);
                        }
                        if (DGV_Sale.Rows[j].Cells["ColRateVar"].Value != null)
                        {
                            RVar = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColRateVar"].Value);
                        }

                        string SysId = "";
                        if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                        {
                            SysId = DGV_Sale.Rows[j].Cells["ColSysPrd"].Value.ToString();
                        }

                        string SysNo = "";
                        if (DGV_Sale.Rows[j].Cells["ColSysno"].Value != null)
                        {
                            SysNo = DGV_Sale.Rows[j].Cells["ColSysno"].Value.ToString();
                        }

                        string Prd = "";
                        if (DGV_Sale.Rows[j].Cells["ColPrd"].Value != null)
                        {
                            Prd = DGV_Sale.Rows[j].Cells["ColPrd"].Value.ToString();
                        }                        
                           string slmid = "";
                        if (DGV_Sale.Rows[j].Cells["ColSlmnId"].Value != null)
                        {
                            slmid = DGV_Sale.Rows[j].Cells["ColSlmnId"].Value.ToString();
                        }
                        string remarks = "";
                        if (DGV_Sale.Rows[j].Cells["ColMark"].Value != null)
                        {
                            remarks = DGV_Sale.Rows[j].Cells["ColMark"].Value.ToString();
                        }
                        // Coltaxid has no null check. A null cell still converts to 0 through
                        // Convert.ToInt32, while a value that is not a number throws.
                        int tax = Convert.ToInt32(DGV_Sale.Rows[j].Cells["Coltaxid"].Value);
                        decimal Rq = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRQ"].Value != null)
                        {
                            Rq = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRQ"].Value);
                        }
                        // An empty ColSysno marks a line that is not yet in invtran. A filled one
                        // marks a line that was already saved and must be updated or detached.
                        if (SysNo == "")
                        {
                            // A new line is inserted only when quantity plus free quantity is
                            // positive. A line whose total is zero or negative is skipped and does
                            // not use up a serial number.
                            if ((Qty + Jowa) > 0)
                            {
                                slno = slno + 1;
                                // Quantity is passed to dbo.l2q together with the unit id. The
                                // brnid, usrid and amount columns come from the form state and the
                                // row values read above. remarks gets the always-empty brk, while
                                // the row's ColMark text goes into chlno.
                                str = "insert into invtran (batchno,expmnth,qty,retrate," +
                              "Usrid,mrp," +
                              "disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt," +
                              "usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno) values" +
                              " (@batchno,@expmnth, dbo.l2q(" + Qty + ", " + Unitid + " ,3) ," +
                              "'" + Pr +
                              "'," + GlobalClass.GlobalUserID +
                              "," + Mrp +
                              "," + BDisamt +
                              "," + Am +
                              ",@sysno,'" + bSrate + "'," + tax + "," + slno + ","
                              + Ssys + "," + BDis + "," + Jowa +
                              ",'" + Rq + "','" + SsysId + "'," + BrnidG + ",'" + BSchDp + "','" + BSchAmt + "','" + BSpAmt + "'," +
                              "'" + fdtbil + "','" + Ota + "','" + brk + "','" + RVar + "','" + Actual + "',@slmid,'" + Unitid + "',@chlno)";

                                cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@batchno", batno);
                                cmd.Parameters.AddWithValue("@expmnth", ExDt);
                                cmd.Parameters.AddWithValue("@sysno", Locide ?? "");
                                cmd.Parameters.AddWithValue("@slmid", slmid);
                                cmd.Parameters.AddWithValue("@chlno", remarks);
                                cmd.ExecuteNonQuery();
                            }

                        }
                        else
                        {
                            // A saved line whose total has dropped to zero is detached from the
                            // bill by setting its sysno to 0, not deleted. A negative total
                            // matches neither branch, so that line is left unchanged.
                            if (Qty + Jowa == 0)
                            {
                                // For SaleTypeV 2 the line is matched to this bill through chlno.
                                // For every other type it is matched through sysno, in both cases
                                // together with its own sysrec.
                                if (SaleTypeV == 2)
                                {
                                    str = "update invtran set sysno=0 where sysrec='" + Sysrec + "' and chlno=@sysno ";
                                }
                                else
                                {
                                    str = "update invtran set sysno=0 where sysrec='" + Sysrec + "' and sysno=@sysno";
                                }
                                cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@sysno", Locide ?? "");
                                cmd.ExecuteNonQuery();

                            }
                            else if ((Qty + Jowa) > 0)
                            {
                                // A saved line with a positive total is rewritten in place, keyed
                                // only by sysrec. It is given the next serial number, so its
                                // position follows any deletions above it.
                                slno = slno + 1;
                                str = "Update invtran set unitid='" + Unitid + "',remarks='" + brk + "'," +
                                    "rq='" + Rq + "'," + "stype='" + bSrate + "',slno='" + slno + "',"+                                    
                                 "batchno=@batchno," +
                                 "qty= dbo.l2q(" + Qty + "," + Unitid + ",3),retrate=" + Pr + "," +
                                 "mrp=" + Mrp + ",disamnt =" + BDisamt + ",disper=" + BDis + "," +
                                " amt=" + Am + "  ,batchid=" + Ssys +
                                ",taxid='" + tax + "',free='" + Jowa +
                                "',fn_sysid='" + SsysId +
                                "',chldt='" + (up_date) + "',usrdt='" + (fdtbil) + "',sqper='" + BSchDp + "'," +
                                "sqamt='" + BSchAmt + "',spldisamt='" + BSpAmt + "',othtax='" + Ota +
                                "',RateVar='" + RVar + "',ActualRt='" + Actual + "',slmid=@slmid,chlno=@chlno" +
                                                              " where  sysrec='" + Sysrec + "'";
                                cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@batchno", batno);
                                cmd.Parameters.AddWithValue("@slmid", slmid);
                                cmd.Parameters.AddWithValue("@chlno", remarks);
                                cmd.ExecuteNonQuery();

                            }
                        }

                    }
                }
                // Bill-level tax rows are saved only when the tax grid has any.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    instInvTax(BrnidG,InvNo);                   
                }

                
                    // Receives the discount amount formatted as text.
                    SbillPrint(dr.ToString());
             
                i++;
            }
            // flEx is set and PrintF runs even when the strBrnids check was false and nothing was
            // saved. It is skipped only when the empty-grid message returns early.
            flEx = 1;
                // DvPrint here is the class-level view, not the local one in SbillPrintInvAmt. It
                // is printed in the sort order chosen in PrintF.
                PrintF(DvPrint, "SalesPOS.rpt");
        }
    }
}
