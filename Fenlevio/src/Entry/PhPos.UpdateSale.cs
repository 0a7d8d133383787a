/*
 * SaveUpdateData rewrites an already saved sale from the current form. It updates the invmaster
 * header row for the invoice key Locide. It then walks every grid row and either inserts a new
 * invtran line, zeroes and detaches a removed line, or rewrites an existing line. Per-line text
 * fields are bound as parameters through AddInvTranTextParameters. After each header pass it
 * starts a tax recalculation on a background thread. Once the loop ends, it sends the SMS and then
 * prints the bill or clears the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.ServiceProcess;


using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.Shared;
using DevComponents.AdvTree;
using System.Net.Sockets;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Script.Serialization;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;


using Fenlevio.Entry;
using Ionic.Zip;
using DevComponents.DotNetBar.SuperGrid;

namespace Fenlevio.Entry
{
    public partial class PhPos : System.Windows.Forms.Form
    {

        private static void AddInvTranTextParameters(SqlCommand cmd, string hsnCode, string batchNo, string size, string expMonth, string remarks, string salesman, string mark)
        {
            cmd.Parameters.AddWithValue("@hsncode", hsnCode);
            cmd.Parameters.AddWithValue("@batchno", batchNo);
            cmd.Parameters.AddWithValue("@size", size);
            cmd.Parameters.AddWithValue("@expmnth", expMonth);
            cmd.Parameters.AddWithValue("@remarks", remarks);
            cmd.Parameters.AddWithValue("@slmid", salesman);
            cmd.Parameters.AddWithValue("@chlno", mark);
        }

        /// <summary>
        /// Locide is the invoice's sysno and is used in every WHERE clause and in the sysno of
        /// inserted lines. The method relies on the form fields (PmtTyp, Fn_sysid, BrnidG,
        /// slmidGlobal, DocidGlobal, TendCash, sysnoGlobal and others) already being filled when
        /// the sale was loaded and edited.
        /// </summary>
        private void SaveUpdateData(string Locide)
        {
           
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            int j = 0;


         
            // SaleTypeV selects the VCTYPE of the header row to update: 1 when the invoice switch
            // is on, 2 when it is off. It is a form field, so later code and the print routines
            // see the same value.
            if (BtnSwitchInv.Value == true)
            {
                SaleTypeV = 1;
            }
            else
            {
                SaleTypeV = 2;
            }

            // Convert.ToDecimal throws a FormatException if the total text box is empty or not
            // numeric, and this happens before anything is written.
            decimal netAmt = Convert.ToDecimal(txtTotAmt.Text);
            double disAmt = txtDiscAmt.Value;
            // Keeps a copy of the bill-level discount so it can be passed to SbillPrint after the
            // loop.
            double DifAmt = disAmt;

            // Loops until it reaches the first null entry in strBrnids. The body never reads
            // strBrnids[j]; every pass builds its statements from the same form state and Locide.
            while (strBrnids[j] != null)
            {
                // Turning off the new-row placeholder first ensures the row count checked next,
                // and the line loop below, see only real item rows.
                DGV_Sale.AllowUserToAddRows = false;

                // An empty grid returns from the whole method, so no header is written and the
                // SMS, print and clear steps are also skipped.
                if (DGV_Sale.Rows.Count == 0)
                {

                    MessageBox.Show("POS has no items");
                    return;
                }

                int PaymentMode = 0;
                string CustomerName = txtPosCustName.Text.ToString();

                // Maps the payment type code to the stored cacr value: "crdt" becomes 1, "ca"
                // becomes 2, "cd" becomes 3 and "UPI" becomes 4. Any other code leaves 0. For
                // example, PmtTyp "UPI" gives 4, which later selects the card/UPI form of the
                // header update.
                if (PmtTyp == "ca")
                {
                    PaymentMode = 2;
                }
                else if (PmtTyp == "crdt")
                {
                    PaymentMode = 1;
                }
                else if (PmtTyp == "cd")
                {
                    PaymentMode = 3;
                }
                else if (PmtTyp == "UPI")
                {
                    PaymentMode = 4;
                }

                // r copies the payment mode so the same number is written to both cacr and
                // invtype.
                int r = PaymentMode;

                string CardNo = txtCardNo.Text.Trim();

                double DiscP = txtDiscP.Value;
                string C_Fnid = "";
                // The DISCOUNT ledger id is looked up only when a bill discount exists. If there
                // is no discount, or no row named DISCOUNT exists for branch BrnidG, crid is
                // written as an empty string.
                if (disAmt != 0)
                {

                    // DataTable.Select with the ledger name and BrnidG spliced into the filter
                    // text; the first match wins if there are several.
                    DataRow[] strCustch = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (strCustch.Length > 0)
                    {

                        C_Fnid = strCustch[0]["fn_sysid"].ToString();


                    }
                }
                int AcYear = GlobalClass.GlobalAcYear;

                //Update Master and Trans
                string CurDate = GlobalClass.YYYY_MM_DD(txtCurDt);
                // The day, month and year are joined as d/m/yyyy and handed to
                // GlobalClass.d2ddDate. The result is not used further in this method.
                string DDDate = GlobalClass.d2ddDate(txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year);
                // The due date and the line usrdt date are both the current entry date in
                // GlobalClass.YYYY_MM_DD form.
                string DueDate = CurDate;

                string DueDate1 = DueDate;

                string saleqry = "";
                string qry = "";
                string qry2 = "";
                string TinNo = "";

                // Looks up the customer's tin in the cached sale ledger table by Fn_sysid and
                // falls back to an empty string when there is no match. Only the non-card
                // statements bind it, through @tinno.
                DataRow[] TinRow = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                if (TinRow.Length > 0)
                {
                    TinNo = TinRow[0]["tin"].ToString().Trim();
                }
                else
                {
                    TinNo = "";
                }

                double taxonly = txtTotalTax.Value;
                DataSet dsAdd = new DataSet();

                // Four header statements are possible, chosen by payment mode and the merge check
                // box. Card (3) and UPI (4) use the first pair, and every other mode, including 0,
                // uses the second pair.
                if (PaymentMode == 3 || PaymentMode == 4)
                {
                    // The unmerged card/UPI form rewrites the full header: customer and address
                    // parameters, @tin from tinG, the card number as @licno, the amounts, discount
                    // ledger and round-off. The round-off value comes from row index 3 of the
                    // totals grid.
                    if (chkMergeInv.Checked == false)
                    {

                        saleqry = "update invmaster set crnote=''," + "" +
  "formdt='" + CurDate + "',  addr2=@addr2"
    + ",mobile=@mobile,tin=@tin,licno=@licno"
    + ",rem=@rem,duedt='" + DueDate1 + "',ltincl=1,cacr='" + PaymentMode
    + "',invamt='" + netAmt + "',name=@name,town=@town,invtype='" + r
    + "',discper='" + DiscP + "',transamt='" + disAmt + "',fn_sysid='" + Fn_sysid + "',slm_id='"
    + slmidGlobal + "',crid='" + C_Fnid + "',cramt='" + disAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value
    + "',tendcash='" + TendCash + "',saletax='" + taxonly + "',addr1=@addr1,tranname=@tranname"
    + ",drvname=@drvname,doctid='" + DocidGlobal + "'  WHERE VCTYPE='"
    + SaleTypeV + "' AND sysno='" + Locide + "'";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // When merging, only the form date, customer text, the tranname and
                        // drvname parameters and ltincl are touched. Amounts, payment mode and
                        // ledger links keep their stored values.
                        saleqry = "update invmaster set crnote=''," + "" +
                        "formdt='" + CurDate + "', "
                         + "addr1=@addr1,tranname=@tranname"
                         + ",drvname=@drvname,ltincl=1 WHERE VCTYPE='"
                         + SaleTypeV + "' AND sysno='" + Locide + "'";
                    }

                }
                else
                {
                    // Non-card payments use the same full rewrite as the card/UPI form, with three
                    // differences. tin comes from the looked-up TinNo, licno comes from licnoG,
                    // and transadv is also set from the paid amount box.
                    if (chkMergeInv.Checked == false)
                    {
                        saleqry = "update invmaster set  crnote=''," + "" +
 "formdt='" + CurDate + "', " + "addr1=@addr1,tranname=@tranname"
   + ",addr2=@addr2"
                        + ",mobile=@mobile,tin=@tinno"
                        + ",licno=@licnog,rem=@rem,duedt='" + DueDate1 + "',ltincl=1,cacr='" + PaymentMode
                        + "',invamt='" + netAmt + "',name=@name,town=@town,invtype='" + r
                        + "',discper='" + DiscP + "',transamt='" + disAmt + "',fn_sysid='" + Fn_sysid + "',slm_id='"
                        + slmidGlobal + "',crid='" + C_Fnid + "',cramt='" + disAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value
                        + "',tendcash='" + TendCash + "',saletax='" + taxonly + "',drvname=@drvname,doctid='" + DocidGlobal + "',transadv='" + txtPaidAmt.Value + "' WHERE VCTYPE='" + SaleTypeV + "' AND sysno='" + Locide + "'";

                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // The merged non-card form also writes the customer name into Name and
                        // refreshes tin from TinNo.
                        saleqry = "update invmaster set tin=@tinno,crnote=''," + "" +
                        "formdt='" + CurDate + "', "
                        + "Name=@addr1,addr1=@addr1,tranname=@tranname"
                        + ",drvname=@drvname,ltincl=1 WHERE VCTYPE='"
                        + SaleTypeV + "' AND sysno='" + Locide + "'";
                    }

                }

                // The shared connection is opened only when its state reads "Closed". Every
                // command in this method runs on that one connection, GlobalClassSqlSev.Sqlcon.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                // Every header parameter is added no matter which of the four texts was chosen, so
                // each variant finds the names it uses. The customer name text box feeds both
                // @addr1 and @name, and the salesman label feeds @drvname.
                cmd = new System.Data.SqlClient.SqlCommand(saleqry, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                cmd.Parameters.AddWithValue("@addr2", txtCustAddr.Text.Trim());
                cmd.Parameters.AddWithValue("@name", CustomerName);
                cmd.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                cmd.Parameters.AddWithValue("@licno", CardNo);
                // The ?? "" fallbacks keep a non-null value in each parameter.
                cmd.Parameters.AddWithValue("@mobile", Convert.ToString(mobileG) ?? "");
                cmd.Parameters.AddWithValue("@tin", Convert.ToString(tinG) ?? "");
                cmd.Parameters.AddWithValue("@tinno", TinNo);
                cmd.Parameters.AddWithValue("@licnog", Convert.ToString(licnoG) ?? "");
                cmd.Parameters.AddWithValue("@rem", Convert.ToString(ContNo) ?? "");
                cmd.Parameters.AddWithValue("@town", Convert.ToString(townG) ?? "");
                cmd.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                // The header is written before any line. If a line statement later throws, the
                // header change stays committed, because no transaction wraps these commands.
                cmd.ExecuteNonQuery();
                #region Update SalesTrans

                //Update Trans

                if (DGV_Sale.Rows.Count > 0)
                {
                    // slnoi numbers only the lines actually written, so serial numbers stay
                    // contiguous. For example, grid rows with quantities 2, 0 (an existing row
                    // being removed) and 1 get slno 1, none and 2.
                    int slnoi = 0;
                    for (int t = 0; t < DGV_Sale.Rows.Count; t++)
                    {
                        // locRec is read from ColBatchid but is not used afterwards; batchid below
                        // reads the same cell.
                        int locRec = 0;
                        if (DGV_Sale.Rows[t].Cells["ColBatchid"].Value != null)
                        {

                            locRec = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColBatchid"].Value.ToString());

                        }
                        string Type = "";
                        if (DGV_Sale.Rows[t].Cells["ColType"].Value != null)
                        {
                            Type = DGV_Sale.Rows[t].Cells["ColType"].Value.ToString();
                        }
                        string Size = "";
                        if (DGV_Sale.Rows[t].Cells["ColSize"].Value != null)
                        {
                            Size = DGV_Sale.Rows[t].Cells["ColSize"].Value.ToString();
                        }
                        string hsnCode = "";
                        if (DGV_Sale.Rows[t].Cells["Colhsncode"].Value != null)
                        {
                            hsnCode = DGV_Sale.Rows[t].Cells["Colhsncode"].Value.ToString();
                        }
                        string exDate = "";
                        if (DGV_Sale.Rows[t].Cells["ColExDt"].Value != null)
                        {
                            exDate = DGV_Sale.Rows[t].Cells["ColExDt"].Value.ToString();
                        }

                        int sysrec = 0;

                        // sysrec is the existing invtran record key held in the grid. It stays 0
                        // for rows typed in during this edit, which take the insert path instead.
                        if (DGV_Sale.Rows[t].Cells["ColLocRec"].Value != null && DGV_Sale.Rows[t].Cells["ColLocRec"].Value.ToString() != "")
                        {
                            sysrec = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColLocRec"].Value.ToString());

                        }


                        int batchid = 0;

                        // Each numeric cell below falls back to 0 when it is null or empty. A
                        // non-numeric value makes the Convert call throw and ends the method
                        // partway through the lines.
                        if (DGV_Sale.Rows[t].Cells["ColBatchid"].Value != null && DGV_Sale.Rows[t].Cells["ColBatchid"].Value.ToString() != "")
                        {
                            batchid = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColBatchid"].Value.ToString());

                        }
                        double unit = 0;
                        if (DGV_Sale.Rows[t].Cells["ColUnit"].Value != null && DGV_Sale.Rows[t].Cells["ColUnit"].Value.ToString() != "")
                        {
                            unit = Convert.ToDouble(DGV_Sale.Rows[t].Cells["ColUnit"].Value);
                        }

                        decimal rate = 0;

                        if (DGV_Sale.Rows[t].Cells["ColRate"].Value != null && DGV_Sale.Rows[t].Cells["ColRate"].Value.ToString() != "")
                        {
                            rate = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColRate"].Value);
                        }
                        decimal qty = 0;

                        if (DGV_Sale.Rows[t].Cells["ColQnty"].Value != null && DGV_Sale.Rows[t].Cells["ColQnty"].Value.ToString() != "")
                        {

                            qty = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColQnty"].Value);
                        }

                        int colstype = 0;

                        if (DGV_Sale.Rows[t].Cells["ColStype"].Value != null && DGV_Sale.Rows[t].Cells["ColStype"].Value.ToString() != "")
                        {

                            colstype = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColStype"].Value);
                        }

                        decimal mrp = 0;

                        if (DGV_Sale.Rows[t].Cells["ColMRP"].Value != null && DGV_Sale.Rows[t].Cells["ColMRP"].Value.ToString() != "")
                        {
                            mrp = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColMRP"].Value);
                        }
                        decimal amt = 0;

                        if (DGV_Sale.Rows[t].Cells["ColAmount"].Value != null && DGV_Sale.Rows[t].Cells["ColAmount"].Value.ToString() != "")
                        {
                            amt = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColAmount"].Value);
                        }

                        decimal taxAmt = 0;

                        if (DGV_Sale.Rows[t].Cells["ColTaxamt"].Value != null && DGV_Sale.Rows[t].Cells["ColTaxamt"].Value.ToString() != "")
                        {

                            taxAmt = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColTaxamt"].Value);
                        }

                        decimal discP = 0;

                        if (DGV_Sale.Rows[t].Cells["ColDisc"].Value == null || DGV_Sale.Rows[t].Cells["ColDisc"].Value.ToString() == "")
                        {
                            discP = 0;
                        }
                        else
                        {
                            discP = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColDisc"].Value);
                        }

                        decimal discAmt = 0;

                        if (DGV_Sale.Rows[t].Cells["ColDiscAmt"].Value == null || DGV_Sale.Rows[t].Cells["ColDiscAmt"].Value.ToString() == "")
                        {
                            discAmt = 0;
                        }
                        else
                        {
                            discAmt = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColDiscAmt"].Value);
                        }
                        //SQDisc Start
                        decimal sqdis = 0;
                        if (DGV_Sale.Rows[t].Cells["ColSchDAmt"].Value == null || DGV_Sale.Rows[t].Cells["ColSchDAmt"].Value.ToString() == "")
                        {
                            sqdis = 0;
                        }
                        else
                        {
                            sqdis = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColSchDAmt"].Value);
                        }

                        decimal trev = 0;
                        if (DGV_Sale.Rows[t].Cells["ColTdAmt"].Value == null || DGV_Sale.Rows[t].Cells["ColTdAmt"].Value.ToString() == "")
                        {
                            trev = 0;
                        }
                        else
                        {
                            trev = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColTdAmt"].Value);
                        }
                        //SQDisc End

                        // Spl Disc


                        decimal scdis = 0;
                        if (DGV_Sale.Rows[t].Cells["ColSplDisAmt"].Value == null || DGV_Sale.Rows[t].Cells["ColSplDisAmt"].Value.ToString() == "")
                        {
                            scdis = 0;
                        }
                        else
                        {
                            scdis = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColSplDisAmt"].Value);
                        }

                        decimal Vatdis = 0;
                        if (DGV_Sale.Rows[t].Cells["ColSDisc"].Value == null || DGV_Sale.Rows[t].Cells["ColSDisc"].Value.ToString() == "")
                        {
                            Vatdis = 0;
                        }
                        else
                        {
                            Vatdis = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColSDisc"].Value);
                        }

                        decimal freeQty = 0;

                        if (DGV_Sale.Rows[t].Cells["ColFree"].Value != null && DGV_Sale.Rows[t].Cells["ColFree"].Value.ToString() != "")
                        {

                            freeQty = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColFree"].Value);
                        }
                        int sInd = 0;
                        if (DGV_Sale.Rows[t].Cells["ColSlno"].Value != null && DGV_Sale.Rows[t].Cells["ColSlno"].Value.ToString() != "")
                        {

                            sInd = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColSlno"].Value);
                        }

                        // descri is never assigned another value, so every written line gets an
                        // empty @remarks.
                        string descri = "";

                        int C5sysid = 0;

                        if (DGV_Sale.Rows[t].Cells["colSsysid"].Value != null && DGV_Sale.Rows[t].Cells["colSsysid"].Value.ToString() != "")
                        {

                            C5sysid = Convert.ToInt32(DGV_Sale.Rows[t].Cells["colSsysid"].Value);
                        }



                        decimal ActualRate = 0;
                        int RatVar = 0;
                        if (DGV_Sale.Rows[t].Cells["ColActualRt"].Value != null && DGV_Sale.Rows[t].Cells["ColActualRt"].Value.ToString() != "")
                        {
                            ActualRate = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColActualRt"].Value);
                        }
                        if (DGV_Sale.Rows[t].Cells["ColRateVar"].Value != null && DGV_Sale.Rows[t].Cells["ColRateVar"].Value.ToString() != "")
                        {
                            RatVar = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColRateVar"].Value);
                        }

                        // ColSysPrd is read into sysno and is not used by the statements below.
                        // ColSysno, read into prds, is the value that decides between insert and
                        // update.
                        string sysno = "";
                        if (DGV_Sale.Rows[t].Cells["ColSysPrd"].Value != null)
                        {
                            sysno = DGV_Sale.Rows[t].Cells["ColSysPrd"].Value.ToString();
                        }

                        string prds = "";
                        if (DGV_Sale.Rows[t].Cells["ColSysno"].Value != null)
                        {
                            prds = DGV_Sale.Rows[t].Cells["ColSysno"].Value.ToString();
                        }

                        string prodid = "";

                        if (DGV_Sale.Rows[t].Cells["ColPrd"].Value != null)
                        {
                            prodid = DGV_Sale.Rows[t].Cells["ColPrd"].Value.ToString();
                        }

                        string Salesman = "";

                        if (DGV_Sale.Rows[t].Cells["ColSlmnId"].Value != null)
                        {
                            Salesman = DGV_Sale.Rows[t].Cells["ColSlmnId"].Value.ToString();
                        }

                        int stkgrp = 0;

                        if (DGV_Sale.Rows[t].Cells["ColStkgrpid"].Value != null && DGV_Sale.Rows[t].Cells["ColStkgrpid"].Value.ToString() != "")
                        {

                            stkgrp = Convert.ToInt32(DGV_Sale.Rows[t].Cells["ColStkgrpid"].Value);
                        }
                        string Mark = "";

                        if (DGV_Sale.Rows[t].Cells["ColMark"].Value != null)
                        {
                            Mark = DGV_Sale.Rows[t].Cells["ColMark"].Value.ToString();
                        }

                        // Unlike the other cells, the tax id is converted without an empty-string
                        // check. Convert.ToInt32 on a null value gives 0.
                        int rateg = Convert.ToInt32(DGV_Sale.Rows[t].Cells["Coltaxid"].Value);

                        decimal rqty = 0;

                        if (DGV_Sale.Rows[t].Cells["ColRQ"].Value != null && DGV_Sale.Rows[t].Cells["ColRQ"].Value.ToString() != "")
                        {
                            rqty = Convert.ToDecimal(DGV_Sale.Rows[t].Cells["ColRQ"].Value);
                        }

                        // An empty ColSysno marks a row that has not been saved yet and must be
                        // inserted. A filled one refers to an existing invtran row, addressed by
                        // sysrec.
                        if (prds == "")
                        {
                            // A new row is inserted only if quantity plus free quantity is
                            // positive. A new row with both at 0 is dropped without being saved,
                            // and so is a row whose sum is negative.
                            if ((qty + freeQty) > 0)
                            {
                                slnoi++;
                                // When PosQntyDecial is false, the quantity is passed through the
                                // database function dbo.l2q together with the unit and the
                                // constant 3. When it is true, the raw grid quantity is stored.
                                // Free quantity is written as is in both insert forms.
                                if (GlobalClass.PosQntyDecial == false)
                                {
                                    // Most values are spliced into the SQL text, and only the
                                    // seven text columns go through parameters. The invoice key
                                    // Locide becomes the line's sysno, and moddt is set with
                                    // getdate() on the server.
                                    qry = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid," +
                              "slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values ("
                             + "@hsncode,@batchno,@size,"
                             + "@expmnth, dbo.l2q(" + qty + ", " + unit + " ,3) ,'" + rate + "',"
                             + GlobalClass.GlobalUserID + "," + mrp + "," + discAmt + "," + amt + ",'" + Locide + "','" + colstype
                             + "'," + rateg + "," + slnoi + "," + batchid + "," + discP + "," + freeQty + ",'" + rqty + "','" + C5sysid + "',"
                             + BrnidG + ",'" + Vatdis + "','" + sqdis + "','" + scdis + "','" + DueDate + "','" + taxAmt + "',@remarks"
                             + ",'" + RatVar + "','" + ActualRate + "',@slmid,'" + unit + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "')";

                                    cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                    // The parameter helper must run after the command is built and
                                    // before it executes, because the text refers to @hsncode,
                                    // @batchno, @size, @expmnth, @remarks, @slmid and @chlno.
                                    AddInvTranTextParameters(cmd, hsnCode, Type, Size, exDate, descri, Salesman, Mark);
                                    // Only the insert text is stored in GlobalClass.GlobalQry; the
                                    // update and zeroing statements are not recorded there.
                                    GlobalClass.GlobalQry = qry;
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Same insert as above, except that qty is the raw decimal
                                    // instead of the dbo.l2q result.
                                    qry = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid," +
                              "slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values ("
                             + "@hsncode,@batchno,@size,"
                             + "@expmnth, " + qty + " ,'" + rate + "',"
                             + GlobalClass.GlobalUserID + "," + mrp + "," + discAmt + "," + amt + ",'" + Locide + "','" + colstype
                             + "'," + rateg + "," + slnoi + "," + batchid + "," + discP + "," + freeQty + ",'" + rqty + "','" + C5sysid + "',"
                             + BrnidG + ",'" + Vatdis + "','" + sqdis + "','" + scdis + "','" + DueDate + "','" + taxAmt + "',@remarks"
                             + ",'" + RatVar + "','" + ActualRate + "',@slmid,'" + unit + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "')";

                                    cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                    AddInvTranTextParameters(cmd, hsnCode, Type, Size, exDate, descri, Salesman, Mark);
                                    GlobalClass.GlobalQry = qry;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // An existing row whose quantity and free quantity sum to exactly 0 is
                            // treated as removed from the bill. An existing row with a negative
                            // sum matches neither branch and is left untouched in the database.
                            if ((qty + freeQty) == 0)
                            {
                                if (SaleTypeV == 2)
                                {
                                    // The current quantity is moved into tqty, qty and free are
                                    // zeroed, and sysno is set to 0. That last step detaches the
                                    // record from this invoice instead of deleting it. Both sale
                                    // types build the same pair of statements.
                                    qry2 = "update  invtran set tqty=qty, qty=0,free=0 where sysrec='" + sysrec + "';" +
                                           "update  invtran set sysno=0 where sysrec='" + sysrec + "'";
                                }
                                else
                                {
                                    qry2 = "update  invtran set tqty=qty,qty=0,free=0 where sysrec='" + sysrec + "';" +
                                           "update  invtran set sysno=0  where sysrec='" + sysrec + "'";
                                }

                                cmd = new SqlCommand(qry2, GlobalClassSqlSev.Sqlcon);
                                cmd.ExecuteNonQuery();
                            }
                            else if ((qty + freeQty) > 0)
                            {
                                // A surviving existing row consumes the next serial number, so its
                                // slno is renumbered to match its current position among the
                                // written lines.
                                slnoi++;
                                if (GlobalClass.PosQntyDecial == false)
                                {
                                    // Rewrites the existing record in full, keyed by sysrec. With
                                    // PosQntyDecial false, qty, tqty and free all go through
                                    // dbo.l2q, so unlike the insert path, free is converted too.
                                    // chldt and moddt take the server time.
                                    qry = "Update invtran set hsncode=@hsncode, unitid='" + unit + "',remarks=@remarks"
                                        + ",rq='" + rqty + "',stype='" + colstype + "',slno='" + slnoi + "'"
                                        + ", batchno=@batchno,qty= dbo.l2q(" + qty + "," + unit + ",3),tqty= dbo.l2q(" + qty + "," + unit + ",3),retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + discAmt
                                        + ",disper=" + discP + ",amt=" + amt + " ,batchid="
                                        + batchid + ",taxid='" + rateg + "',free= dbo.l2q(" + freeQty + "," + unit + ",3),fn_sysid='"
                                        + C5sysid + "',chldt=getdate(),usrdt='" + DueDate + "',sqper='" + Vatdis
                                        + "',sqamt='" + sqdis + "',spldisamt='" + scdis + "',othtax='" + taxAmt + "',RateVar='"
                                        + RatVar + "',ActualRt='" + ActualRate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrp + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "'" +
                                         " where  sysrec='" + sysrec + "'";
                                }
                                else
                                {
                                    // The decimal-quantity form writes qty, tqty and free directly
                                    // as text literals.
                                    qry = "Update invtran set hsncode=@hsncode,unitid='" + unit + "',remarks=@remarks"
                                       + ",rq='" + rqty + "',stype='" + colstype + "',slno='" + slnoi + "'"
                                       + ", batchno=@batchno,qty='" + qty + "',tqty='" + qty + "',retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + discAmt
                                       + ",disper=" + discP + ",amt=" + amt + " ,batchid="
                                       + batchid + ",taxid='" + rateg + "',free='" + freeQty + "',fn_sysid='"
                                       + C5sysid + "',chldt=getdate(),usrdt='" + DueDate + "',sqper='" + Vatdis
                                       + "',sqamt='" + sqdis + "',spldisamt='" + scdis + "',othtax='" + taxAmt + "',RateVar='"
                                       + RatVar + "',ActualRt='" + ActualRate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrp + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "'" +
                                        " where  sysrec='" + sysrec + "'";
                                }

                                cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                // The update statements use the same seven text parameters as the
                                // inserts, although size and expmnth are not named in this SQL
                                // text.
                                AddInvTranTextParameters(cmd, hsnCode, Type, Size, exDate, descri, Salesman, Mark);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                #endregion Update SalesTrans     
     
                // The tax procedure call is built from GlobalClass.GlobalBrID and sysnoGlobal
                // rather than Locide, and is stored in the shared TaxQryUpd field for UpdTaxQuery.
                TaxQryUpd = "exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "',3,'" + sysnoGlobal + "'";
                
                // UpdTaxQuery runs on a new thread that is never joined. The SMS, print and clear
                // steps that follow therefore do not wait for the tax update to finish.
                Thread myThreadDelegateQry1 = new Thread(new ThreadStart(UpdTaxQuery));
                myThreadDelegateQry1.Start();
                
                // Moves to the next strBrnids entry; the loop stops at the first null.
                j++;

            }

            // Runs once after all passes, and only if the method did not return early on an empty
            // grid.
            PosSmsSend();

            // A bill is produced when bill preview is enabled or when the panel's second
            // background color is anything other than LightPink. Otherwise the form is simply
            // cleared.
            if (GlobalClass.POSBillPreview == true || panelMBT.Style.BackColor2.Color != Color.LightPink)
            {
                // SbillPrint receives the bill-level discount captured before the loop, and flEx
                // is set to 1 after it returns.
                SbillPrint(DifAmt.ToString());
                flEx = 1;
                // MultiSaleBillPrint selects between printing DvPrint once through the configured
                // report file (PosBillFormatName plus ".rpt") and calling the multi-bill print
                // routine.
                if (GlobalClass.MultiSaleBillPrint == false)
                {
                    PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                }
                else if (GlobalClass.MultiSaleBillPrint == true)
                {
                    MultiSaleBillPrint();
                }


            }
            else
            {
                // When no bill is printed, the form is reset through Clear().
                Clear();
            }

           
        }

        



    }
}
