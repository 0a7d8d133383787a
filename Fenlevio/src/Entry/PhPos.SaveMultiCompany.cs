/*
 * Saves one point-of-sale bill that is split across several branches, one invoice per branch. For
 * each branch id in strBrnids it gets a bill number and writes an invmaster header. It then queues
 * invtran inserts for the grid lines tagged with that branch, runs them as one batch, rewrites the
 * header with the branch's own rounded totals, and starts a GST tax update on a separate thread.
 * Unless SendBillNo already holds a value, the first bill number generated is kept in it and
 * written to each branch's header. Once all branches are done, the combined SaleBill print data
 * gets the grand total of all invoices and is printed as one report or through MultiSaleBillPrint.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using JioMoneyWinSDK;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using Fenlevio.Properties;
using DataTable = System.Data.DataTable;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        private static void AddInvTranParameters(SqlCommand cmd, int slno, string hsncode, string prdbarcd, string batchno, string size, string expmnth, string slmid, string chlno)
        {
            cmd.Parameters.AddWithValue("@hsncode" + slno, hsncode);
            cmd.Parameters.AddWithValue("@prdbarcd" + slno, prdbarcd);
            cmd.Parameters.AddWithValue("@batchno" + slno, batchno);
            cmd.Parameters.AddWithValue("@size" + slno, size);
            cmd.Parameters.AddWithValue("@expmnth" + slno, expmnth);
            cmd.Parameters.AddWithValue("@slmid" + slno, slmid);
            cmd.Parameters.AddWithValue("@chlno" + slno, chlno);
        }

        /// <summary>
        /// Saves the current sale once for each branch in strBrnids and then prints. Any early
        /// return stops the whole method: no bill number, empty grid, locked date, unknown credit
        /// party or zero receipt amount. Branches already processed stay saved.
        /// </summary>
        private void SaveDataWithMultiComp()
        {
            // The switch sets the voucher type for every branch in this save. Type 1 leads to the
            // RETAILINVCE counter update and type 2 to SALECHALLAN. The value is also written as
            // vctype and is used to find the header in the final update.
            if (BtnSwitchInv.Value)
            {
                SaleTypeV = 1;
            }
            else
            {
                SaleTypeV = 2;
            }

            string InvQry = "";
            string strQry = "";
            // One command is reused for every branch. It collects the numbered invtran parameters,
            // runs the line batch, and is then cleared and reused for the header update.
            SqlCommand cmdSql = new SqlCommand();
            cmdSql.Connection = GlobalClassSqlSev.Sqlcon;
            // Only a closed connection is reopened here; any other state is left as it is.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            int iChk = 0;
            // This is the total of the whole POS screen, not a per-branch figure. It is written as
            // invamt when the header is inserted and later replaced by the branch's own sum in the
            // header update.
            decimal decNetAmt = Convert.ToDecimal(txtTotAmt.Text);

            // Walks strBrnids in order and stops at the first null entry, so the branch list ends
            // at a null.
            for (; strBrnids[iChk] != null; iChk++)
            {
                decimal decInvamt = 0;
                decimal decTaxAmt = 0;
                decimal decRoundOff = 0;
                // BrnidG is set before the bill number is fetched. It is used below in every
                // lookup, insert and update for this branch.
                BrnidG = Convert.ToInt32(strBrnids[iChk]);

                // A fresh bill number is fetched for each branch; an empty result shows a message
                // and ends the save.
                InvNo = FetchLBillNo();

                if (InvNo == "")
                {
                    txtBarcdPrd.Focus();
                    MessageBox.Show("Bill number not generated");
                    return;
                }
                // The first bill number fetched is kept only when SendBillNo is empty, and it is
                // written as vehno on every later header. For example, branches 1 and 2 with bill
                // numbers 101 and 57 both store 101.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }

                // Turning off the new-row placeholder keeps it out of Rows.Count and out of the
                // line loop below.
                DGV_Sale.AllowUserToAddRows = false;

                if (DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }
                //sales type
                int iSType = 0;
                string strcardno = txtCardNo.Text.Trim();
                string strCustomerName = txtPosCustName.Text.Trim();
                // Maps the payment type code: ca gives 2, crdt gives 1, cd gives 3 and UPI gives
                // 4. Any other code leaves 0, which matches none of the insert branches, so no
                // header text is built.
                if (PmtTyp == "ca") //cash
                {
                    iSType = 2;
                }
                else if (PmtTyp == "crdt") //credit
                {
                    iSType = 1;
                }
                else if (PmtTyp == "cd")
                {
                    iSType = 3;
                }
                else if (PmtTyp == "UPI")
                {
                    iSType = 4;
                }
                int invtype = iSType;

                // Read from the controls on every branch pass. The bill discount control is zeroed
                // after its first use further down, so later branches read 0 here.
                Double decDisP = txtDiscP.Value;
                Double decDiscAmt = txtDiscAmt.Value;
                //store discount ledger id if there is discount to bill.
                Double decDiscAmt1 = decDiscAmt;
                string strDiscLedgId = "";
                // Only a nonzero discount looks up the branch's DISCOUNT ledger, whose fn_sysid
                // becomes crid. If no such row exists, crid stays empty.
                if (decDiscAmt != 0)
                {
                    DataRow[] drDisc = GlobalDataTable.FnameAll.Select
                        ("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (drDisc.Length > 0)
                    {
                        strDiscLedgId = drDisc[0]["fn_sysid"].ToString();
                    }
                }
                int intAcyear = GlobalClass.GlobalAcYear;

                String invdt = GlobalClass.YYYY_MM_DD(txtCurDt);
                String invdt1 = txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year;

                invdt1 = GlobalClass.d2ddDate(invdt1);

                // d3 fills the due date and d1 fills usrdt in the decimal-quantity line insert;
                // both equal the invoice date.
                String d1 = invdt; String d3 = d1;
                String d2 = "";

                DataSet DsInv = new DataSet();
                // When previous-date locking is on, LockBill decides from the invoice date whether
                // to stop. A locked date ends the save before this branch is written.
                if (GlobalClass.LockPreviousDateBill && GlobalClass.LockBill(invdt))
                {
                    return;
                }

                // TendCash takes the due label's value, but anything above 100000 is stored as 0.
                // For example, "250" gives 250 and "150000" gives 0. When the label is empty,
                // TendCash keeps whatever value it already had.
                if (lblDue.Text != "")
                {
                    if (Convert.ToDecimal(lblDue.Text) > 100000)
                    {
                        TendCash = 0;
                    }
                    else
                    {
                        TendCash = Convert.ToDecimal(lblDue.Text);
                    }
                }
                // The received amount is taken only when the paid panel is visible, and it fills
                // transadv on the credit header only.
                string strRcvd = "0";
                if (panelPaidAmt.Visible)
                { strRcvd = txtPaidAmt.Value.ToString(); }

                string tinNo = "";
                // A credit sale needs a fmaster row for this branch with the same customer name
                // and town. That row's fn_sysid and gst number go into the header.
                if (iSType == 1)
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("select fn_sysid,fname,town,Srin,telno,gst from fmaster where brnid = '" + BrnidG + "' and fname=@fname and town=@town", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@fname", strCustomerName);
                    da1.SelectCommand.Parameters.AddWithValue("@town", townG == null ? "" : townG.ToString());
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dt1.Rows[0]["fn_sysid"].ToString());
                        tinNo = dt1.Rows[0]["gst"].ToString().Trim();

                        // Headers are built only when InvType is 2. Each batch inserts the header,
                        // returns the new identity as LastId, and stores vchcounter under
                        // RETAILINVCE for voucher type 1. rndof here takes GrdTot row 3's amount;
                        // the later update replaces it with the computed round-off.
                        if (InvType == 2 && SaleTypeV == 1)
                        {
                            d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv)" + " values (@addr1,@addr2,@mobile,'" + tinNo + "',@licno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1','1','" + iSType + "','" + decNetAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name,@town," + invtype + ",'" + decDisP + "','" + intAcyear + "'," + BrnidG + ",'" + decDiscAmt + "','" + invdt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "','" + strRcvd + "')" + ";" + "select SCOPE_IDENTITY()  as LastId" +
                            ";" + "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';");
                        }
                        else if (InvType == 2 && SaleTypeV == 2)
                        {
                            d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv)" + " values (@addr1,@addr2,@mobile,'" + tinNo + "',@licno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1','1','" + iSType + "','" + decNetAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name,@town," + invtype + ",'" + decDisP + "','" + intAcyear + "'," + BrnidG + ",'" + decDiscAmt + "','" + invdt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "','" + strRcvd + "')" + ";" + "select SCOPE_IDENTITY()  as LastId" +
                            ";" + "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';");
                        }
                    }
                    else
                    {
                        // With no matching party, the credit party picker is shown and the save
                        // stops before this branch's header is written.
                        MessageBox.Show("Select Paty Name", "Message");
                        ShowCreditPary();
                        return;
                    }
                }
                else if (iSType == 2 || iSType == 4)
                {
                    // Cash and UPI share one layout: no fn_sysid or transadv columns, tin taken
                    // from tinG, and licno from the licno value.
                    if (InvType == 2 && SaleTypeV == 1)
                    {
                        d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid)" + " values (@addr1,@addr2,@mobile,'" + tinG + "',@licno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1',1,'" + iSType + "'," + decNetAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name,"
                            + invtype + ",'" + intAcyear + "'," + BrnidG + ",@town,'" + decDisP + "','" + decDiscAmt + "','" + invdt + "',getdate(),'" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "');" + "select SCOPE_IDENTITY() as LastId" +
                            ";" + "update sysinfo set vchcounter = '" + vchcounter + "' where brnid = '" + BrnidG + "' and vchname = 'RETAILINVCE' and acyear = '" + GlobalClass.GlobalAcYear + "';");
                    }
                    else if (InvType == 2 && SaleTypeV == 2)
                    {
                        d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid)" + " values (@addr1,@addr2,@mobile,'" + tinG + "',@licno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1',1,'" + iSType + "'," + decNetAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name,"
                            + invtype + ",'" + intAcyear + "'," + BrnidG + ",@town,'" + decDisP + "','" + decDiscAmt + "','" + invdt + "',getdate(),'" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "');" + "select SCOPE_IDENTITY() as LastId" +
                            ";" + "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';");
                    }
                }
                else if (iSType == 3)
                {
                    // Card sales use the cash layout but write the card number into licno through
                    // @cardno.
                    if (InvType == 2 && SaleTypeV == 1)
                    {
                        d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid)" + " values (@addr1,@addr2,@mobile,'" + tinG + "',@cardno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1',1,'" + iSType + "'," + decNetAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name," + invtype + ",'" + intAcyear + "'," + BrnidG + ",@town,'" + decDisP + "','" + decDiscAmt + "','" + invdt + "',getdate(),'" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "');" + "select SCOPE_IDENTITY() as LastId" +
                            ";" + "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';");
                    }
                    else if (InvType == 2 && SaleTypeV == 2)
                    {
                        d2 = ("insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid)" + " values (@addr1,@addr2,@mobile,'" + tinG + "',@cardno,'" + ContNo + "','" + d3 + "','" + InvNo + "','" + invdt + "','1',1,'" + iSType + "'," + decNetAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name," + invtype + ",'" + intAcyear + "'," + BrnidG + ",@town,'" + decDisP + "','" + decDiscAmt + "','" + invdt + "',getdate(),'" + slmidGlobal + "','" + strDiscLedgId + "','" + decDiscAmt + "','0','0','" + ((DataGridView)GrdTot).Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + invdt + "',@drvname,'POS','" + DocidGlobal + "');" + "select SCOPE_IDENTITY() as LastId" +
                            ";" + "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';");
                    }

                }
                // Fill runs the whole batch: the insert, the identity select and the counter
                // update. The identity select's result becomes the first table of DsInv. Both
                // @cardno and @licno are added here, though each header text uses only one of
                // them.
                if (d2 != "")
                {
                    da = new SqlDataAdapter(d2, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.CommandTimeout = 60000;
                    da.SelectCommand.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@addr2", txtCustAddr.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@name", strCustomerName);
                    da.SelectCommand.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@cardno", strcardno);
                    da.SelectCommand.Parameters.AddWithValue("@mobile", mobileG == null ? "" : mobileG.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@licno", licnoG == null ? "" : licnoG.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@town", townG == null ? "" : townG.ToString());
                    da.Fill(DsInv);
                }

                // The POS1 print table is emptied for each branch pass.
                QblDs.Tables["POS1"].Rows.Clear();

                // The new header's identity becomes the sysno that links this branch's invtran
                // lines and the later header update to it.
                sysnoGlobal = DsInv.Tables[0].Rows[0]["LastId"].ToString();

                if (DGV_Sale.Rows.Count > 0)
                {
                    // Serial numbers restart at 1 for each branch and count only lines that are
                    // saved.
                    int decSlno = 0;
                    for (int J = 0; J < DGV_Sale.Rows.Count; J++)
                    {
                        // Only grid lines tagged with the current branch id are handled in this
                        // pass; other lines are handled in their own branch's pass.
                        string strBrnid = ""; if (DGV_Sale.Rows[J].Cells["ColBrnId"].Value != null) { strBrnid = DGV_Sale.Rows[J].Cells["ColBrnId"].Value.ToString(); }

                        if (strBrnid == BrnidG.ToString())
                        {
                            // Text cells left null become empty strings.
                            string strprdcode = ""; if (DGV_Sale.Rows[J].Cells["ColPrdCode"].Value != null) { strprdcode = DGV_Sale.Rows[J].Cells["ColPrdCode"].Value.ToString(); }
                            string strType = ""; if (DGV_Sale.Rows[J].Cells["ColType"].Value != null) { strType = DGV_Sale.Rows[J].Cells["ColType"].Value.ToString(); }
                            string strSize = ""; if (DGV_Sale.Rows[J].Cells["ColSize"].Value != null) { strSize = DGV_Sale.Rows[J].Cells["ColSize"].Value.ToString(); }
                            string strhsncode = ""; if (DGV_Sale.Rows[J].Cells["Colhsncode"].Value != null) { strhsncode = DGV_Sale.Rows[J].Cells["Colhsncode"].Value.ToString(); }
                            string strExDt = ""; if (DGV_Sale.Rows[J].Cells["ColExDt"].Value != null) { strExDt = DGV_Sale.Rows[J].Cells["ColExDt"].Value.ToString(); }
                            // Numeric cells left null or empty fall back to defaults: the unit to
                            // 1 and every other number to 0.
                            int intBatchId = 0;
                            if (DGV_Sale.Rows[J].Cells["ColBatchid"].Value != null && DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString() != "")
                            {
                                intBatchId = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString());
                            }
                            decimal decUnit = 1;
                            if (DGV_Sale.Rows[J].Cells["ColUnit"].Value != null && DGV_Sale.Rows[J].Cells["ColUnit"].Value.ToString() != "")
                            {
                                decUnit = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColUnit"].Value);
                            }
                            int intStkgrpid = 0;
                            if (DGV_Sale.Rows[J].Cells["Colstkgrpid"].Value != null && DGV_Sale.Rows[J].Cells["Colstkgrpid"].Value.ToString() != "")
                            {
                                intStkgrpid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["Colstkgrpid"].Value);
                            }
                            decimal decRate = 0;
                            if (DGV_Sale.Rows[J].Cells["ColRate"].Value != null && DGV_Sale.Rows[J].Cells["ColRate"].Value.ToString() != "")
                            {
                                decRate = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColRate"].Value);
                            }
                            decimal decQty = 0;
                            if (DGV_Sale.Rows[J].Cells["ColQnty"].Value != null && DGV_Sale.Rows[J].Cells["ColQnty"].Value.ToString() != "")
                            {
                                decQty = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColQnty"].Value);
                            }
                            int iStype = 0;
                            if (DGV_Sale.Rows[J].Cells["ColStype"].Value != null && DGV_Sale.Rows[J].Cells["ColStype"].Value.ToString() != "")
                            {
                                iStype = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColStype"].Value);
                            }
                            decimal decMrp = 0;
                            if (DGV_Sale.Rows[J].Cells["ColMRP"].Value != null && DGV_Sale.Rows[J].Cells["ColMRP"].Value.ToString() != "")
                            {
                                decMrp = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColMRP"].Value);
                            }
                            decimal decAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColAmount"].Value != null && DGV_Sale.Rows[J].Cells["ColAmount"].Value.ToString() != "")
                            {
                                decAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColAmount"].Value);
                            }
                            decimal decTAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColTaxamt"].Value != null && DGV_Sale.Rows[J].Cells["ColTaxamt"].Value.ToString() != "")
                            {
                                decTAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColTaxamt"].Value);
                            }

                            // The discount cells follow the same rule, with null or empty read as
                            // 0.
                            decimal decDiscPer = 0;
                            if (DGV_Sale.Rows[J].Cells["ColDisc"].Value == null || DGV_Sale.Rows[J].Cells["ColDisc"].Value.ToString() == "") { decDiscPer = 0; } else { decDiscPer = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColDisc"].Value); }
                            decimal decItemDiscAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value.ToString() == "") { decItemDiscAmt = 0; } else { decItemDiscAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value); }
                            decimal decSchDAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value.ToString() == "") { decSchDAmt = 0; } else { decSchDAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value); }
                            decimal decCDAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColTdAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColTdAmt"].Value.ToString() == "") { decCDAmt = 0; } else { decCDAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColTdAmt"].Value); }
                            decimal decSplDiscAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColSDisc"].Value == null || DGV_Sale.Rows[J].Cells["ColSDisc"].Value.ToString() == "") { decSplDiscAmt = 0; } else { decSplDiscAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSDisc"].Value); }
                            decimal decFree = 0;
                            if (DGV_Sale.Rows[J].Cells["ColFree"].Value != null && DGV_Sale.Rows[J].Cells["ColFree"].Value.ToString() != "") { decFree = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColFree"].Value); }
                            int iSlno = 0;
                            if (DGV_Sale.Rows[J].Cells["ColSlno"].Value != null && DGV_Sale.Rows[J].Cells["ColSlno"].Value.ToString() != "") { iSlno = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColSlno"].Value); }
                            string sCeses = "";
                            // The grid's colSsysid value is written into the fn_sysid column of
                            // invtran.
                            int iJRF1RQRFsysId = 0; if (DGV_Sale.Rows[J].Cells["colSsysid"].Value != null && DGV_Sale.Rows[J].Cells["colSsysid"].Value.ToString() != "") { iJRF1RQRFsysId = Convert.ToInt32(DGV_Sale.Rows[J].Cells["colSsysid"].Value); }
                            decimal decActualRt = 0;
                            int iRateVar = 0;
                            // Actual rate and rate variance are copied into the line exactly as
                            // the grid holds them.
                            if (DGV_Sale.Rows[J].Cells["ColActualRt"].Value != null && DGV_Sale.Rows[J].Cells["ColActualRt"].Value.ToString() != "")
                            {
                                decActualRt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColActualRt"].Value);
                            }
                            if (DGV_Sale.Rows[J].Cells["ColRateVar"].Value != null && DGV_Sale.Rows[J].Cells["ColRateVar"].Value.ToString() != "")
                            {
                                iRateVar = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColRateVar"].Value);
                            }
                            string strSysPrd = "";
                            if (DGV_Sale.Rows[J].Cells["ColSysPrd"].Value != null) { strSysPrd = DGV_Sale.Rows[J].Cells["ColSysPrd"].Value.ToString(); }
                            string strSlmnId = "";
                            if (DGV_Sale.Rows[J].Cells["ColSlmnId"].Value != null) { strSlmnId = DGV_Sale.Rows[J].Cells["ColSlmnId"].Value.ToString(); }
                            string strLooseUnit = "";
                            if (DGV_Sale.Rows[J].Cells["ColMark"].Value != null)
                            {
                                strLooseUnit = DGV_Sale.Rows[J].Cells["ColMark"].Value.ToString();
                            }
                            string strFormUnit = "";
                            if (DGV_Sale.Rows[J].Cells["ColPrd"].Value != null) { strFormUnit = DGV_Sale.Rows[J].Cells["ColPrd"].Value.ToString(); }
                            // Coltaxid is converted without an empty check; Convert.ToInt32 turns
                            // a null cell into 0.
                            int intTaxid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["Coltaxid"].Value);
                            decimal decReqQty = 0;
                            if (DGV_Sale.Rows[J].Cells["ColRQ"].Value != null && DGV_Sale.Rows[J].Cells["ColRQ"].Value.ToString() != "") { decReqQty = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColRQ"].Value); }
                            decimal decSplDisAmt = 0;
                            if (DGV_Sale.Rows[J].Cells["ColSplDisamt"].Value != null && DGV_Sale.Rows[J].Cells["ColSplDisamt"].Value.ToString() != "")
                            {
                                decSplDisAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSplDisamt"].Value);
                            }
                            // Lines with neither quantity nor free quantity are skipped entirely
                            // and take no serial number. For example, quantities 2, 0 and 1 with
                            // no free items give serials 1 and 2.
                            if (decQty + decFree > 0)
                            {
                                decSlno += 1;
                                // Only lines without a stored sysno are queued for insert. Once
                                // queued, ColSysno is set to this header's sysno so the line is
                                // not inserted again.
                                if (DGV_Sale.Rows[J].Cells["ColSysno"].Value == null || DGV_Sale.Rows[J].Cells["ColSysno"].Value.ToString() == "")
                                {
                                    // With whole-number POS quantities, qty, tqty and free are
                                    // passed through dbo.l2q with the unit and 3, and usrdt takes
                                    // the server time.
                                    if (!GlobalClass.PosQntyDecial)
                                    {
                                        // Text values go in through the numbered parameters, while
                                        // numbers and ids are written directly into the statement
                                        // text.
                                        strQry = ("insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty" +
                                                   " ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper" +
                                                   ",free ,rq,fn_sysid" +
                                                   ",brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno" +
                                                   ",stkgrpid,moddt,macaddr)" +
                                                   " values" +
                                                   " (@hsncode" + decSlno + ",@prdbarcd" + decSlno + ",@batchno" + decSlno + ",@size" + decSlno + ",@expmnth" + decSlno + "" +
                                                   ",dbo.l2q(" + decQty + ", " + decUnit + " ,3), dbo.l2q(" + decQty + ", " + decUnit + " ,3)" +
                                                   " ,'" + decRate + "'" +
                                                   "," + GlobalClass.GlobalUserID + "," + decMrp + "," + decItemDiscAmt + "," + decAmt + ",'" + sysnoGlobal + "','" + iStype + "'," + intTaxid + "," + decSlno + "," + intBatchId + "" +
                                                   "," + decDiscPer + "" +
                                                   ",dbo.l2q(" + decFree + ", " + decUnit + " ,3),'" + decReqQty + "','" + iJRF1RQRFsysId + "'" +
                                                   "," + BrnidG + ",'" + decSplDiscAmt + "','" + decSchDAmt + "','" + decSplDisAmt + "',getdate(),'" + decTAmt + "','" + sCeses + "','" + iRateVar + "','" + decActualRt + "',@slmid" + decSlno + ",'" + decUnit + "',@chlno" + decSlno + "" +
                                                   ",'" + intStkgrpid + "',getdate(),'" + GlobalClass.MacAddrLocal + "')");
                                        // The grid values fill the numbered parameters in this
                                        // order: ColType into batchno, ColSize into size, ColExDt
                                        // into expmnth, ColSlmnId into slmid and ColMark into
                                        // chlno.
                                        AddInvTranParameters(cmdSql, decSlno, strhsncode, strprdcode, strType, strSize, strExDt, strSlmnId, strLooseUnit);
                                        // Each insert is appended with a semicolon so all lines of
                                        // the branch run as one batch. GlobalQry mirrors the batch
                                        // built so far.
                                        InvQry += strQry + ";";
                                        GlobalClass.GlobalQry = InvQry;
                                        DGV_Sale.Rows[J].Cells["ColSysno"].Value = sysnoGlobal;


                                    }
                                    else
                                    {
                                        // With decimal quantities, qty and free are written
                                        // unchanged, and usrdt is the invoice date d1 instead of
                                        // the server time.
                                        strQry = ("insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty " +
                                                                               " ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper" +
                                                                               ",free ,rq,fn_sysid" +
                                                                               ",brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno" +
                                                                               ",stkgrpid,moddt,macaddr)" +
                                                                               " values" +
                                                                               " (@hsncode" + decSlno + ",@prdbarcd" + decSlno + ",@batchno" + decSlno + ",@size" + decSlno + ",@expmnth" + decSlno + "" +
                                                                               "," + decQty + " " +
                                                                               ", " + decQty + " " +
                                                                               " ,'" + decRate + "'" +
                                                                               "," + GlobalClass.GlobalUserID + "," + decMrp + "," + decItemDiscAmt + "," + decAmt + ",'" + sysnoGlobal + "','" + iStype + "'," + intTaxid + "," + decSlno + "," + intBatchId + "" +
                                                                               "," + decDiscPer + "" +
                                                                               "," + decFree + ",'" + decReqQty + "','" + iJRF1RQRFsysId + "'" +
                                                                               "," + BrnidG + ",'" + decSplDiscAmt + "','" + decSchDAmt + "','" + decSplDisAmt + "','" + d1 + "','" + decTAmt + "','" + sCeses + "','" + iRateVar + "','" + decActualRt + "',@slmid" + decSlno + ",'" + decUnit + "',@chlno" + decSlno + "" +
                                                                               ",'" + intStkgrpid + "',getdate(),'" + GlobalClass.MacAddrLocal + "')");
                                        AddInvTranParameters(cmdSql, decSlno, strhsncode, strprdcode, strType, strSize, strExDt, strSlmnId, strLooseUnit);
                                        InvQry += strQry + ";";
                                        GlobalClass.GlobalQry = InvQry;
                                        DGV_Sale.Rows[J].Cells["ColSysno"].Value = sysnoGlobal;

                                    }
                                }

                                // The totals include every line with a quantity, including lines
                                // that already had a sysno and were not inserted again.
                                decInvamt = decInvamt + Convert.ToDecimal(decAmt); ;
                                decTaxAmt = decTaxAmt + decTAmt;
                                // The bill discount is subtracted once: it comes off the first
                                // line that reaches here, and the control is zeroed. Later lines
                                // and later branches therefore see no discount. For example, lines
                                // of 300 and 200 with a discount of 50 give 450.
                                if (txtDiscAmt.Value > 0)
                                {
                                    decInvamt -= Convert.ToDecimal(decDiscAmt);
                                    txtDiscAmt.Value = 0;
                                }
                            }
                        }
                    }
                    SaveCardMembAmt();

                    // Round-off is the part that decimal.Round to whole units removes, and
                    // decimal.Round defaults to banker's rounding. For example, 1234.40 gives 1234
                    // and 0.40, 1234.50 gives 1234 and 0.50, and 1235.50 gives 1236 and -0.50.
                    decRoundOff = decInvamt - Convert.ToDecimal(decimal.Round(decInvamt, 0));
                    decInvamt = Convert.ToDecimal(decimal.Round(decInvamt, 0));
                    // GlbBillAmt ends up holding the rounded amount of the last branch processed.
                    GlbBillAmt = decInvamt.ToString();
                    // Rewrites the header with this branch's rounded total, round-off and tax,
                    // matched by vctype, year and the new sysno. addr1 takes the customer name
                    // box, as in the insert.
                    string strUpdQry = ("Update invmaster set tin='" + tinNo + "',crnote='',formdt='" + invdt + "',"
                            + " mobile=@mobile, invamt='" + decInvamt + "',rndof='" + decRoundOff + "',saletax='" + decTaxAmt + "',Name=@name,addr1=@addr1,tranname=@tranname,drvname=@drvname,doctid='" + DocidGlobal + "' where vctype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "' and sysno='" + sysnoGlobal + "'");
                    // The stored procedure call for this branch's GST figures is kept in the
                    // shared TaxQryUpd field for UpdTaxQuery.
                    TaxQryUpd = "exec GstSaleTaxUpdSingle '" + BrnidG + "',3,'" + sysnoGlobal + "'";
                    if (InvQry != "")
                    {
                        // The line batch runs first, while its numbered parameters are still on
                        // the command.
                        cmdSql.CommandText = InvQry;
                        cmdSql.CommandTimeout = 60000;
                        cmdSql.ExecuteNonQuery();
                        InvQry = "";
                    }
                    if (strUpdQry != "")
                    {
                        cmdSql.CommandText = strUpdQry;
                        cmdSql.CommandTimeout = 60000;
                        // Clearing removes the line parameters before the update's own ones are
                        // added. The clear after execution empties the command for the next
                        // branch, whose serials restart at 1 and would repeat the same parameter
                        // names.
                        cmdSql.Parameters.Clear();
                        cmdSql.Parameters.AddWithValue("@name", txtPosCustName.Text.Trim());
                        cmdSql.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                        cmdSql.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                        cmdSql.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                        cmdSql.Parameters.AddWithValue("@mobile", mobileG == null ? "" : mobileG.ToString());
                        cmdSql.ExecuteNonQuery();
                        cmdSql.Parameters.Clear();
                        strUpdQry = "";
                    }
                    if (TaxQryUpd != "")
                    {
                        // The tax procedure runs on a new thread; Start returns without waiting
                        // for it to finish.
                        Thread UpdTaxThreadObj = new Thread(UpdTaxQuery);
                        UpdTaxThreadObj.Start();
                    }
                    // The paid amount is recorded through CreditPaidAmt and then zeroed, so only
                    // the first branch records it and later credit headers get zero as transadv.
                    if (panelPaidAmt.Visible)
                    {
                        CreditPaidAmt();
                        txtPaidAmt.Value = 0;
                    }
                }
                SaveCardMembAmt();
                // For credit sales, a zero receipt amount stops the save here. This happens after
                // this branch's header and lines are already written, and before its printing and
                // the remaining branches.
                if (PmtTyp == "crdt")
                {
                    if (Convert.ToDecimal(txtReceiveAmt.Value) == 0)
                    {
                        MessageBox.Show("Enter Reciept Amount ");
                        txtReceiveAmt.Focus();
                        return;
                    }
                }
                // The branch's bill is printed when preview is on or the panel's second colour is
                // anything other than LightPink.
                if (GlobalClass.POSBillPreview || panelMBT.Style.BackColor2.Color != Color.LightPink)
                {
                    SbillPrint(decDiscAmt1.ToString());
                }
            }
            // Set only when every branch has been processed without an early return.
            flEx = 1;
            // The SaleBill print table can hold several rows per invoice. Taking distinct Invno
            // and Invamt pairs counts each invoice once, and the grand total then replaces invamt
            // on every row. For example, rows (A,500), (A,500) and (B,300) give 800.
            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                string[] selectedColumns = new[] { "Invno", "Invamt" };
                DataView dv = new DataView(QblDs.Tables["SaleBill"]);
                DataTable dtComm = dv.ToTable(true, selectedColumns);

                decimal decGrAmt = 0;
                for (int i = 0; i < dtComm.Rows.Count; i++)
                {
                    decGrAmt += Convert.ToInt32(dtComm.Rows[i]["invamt"]);
                }
                foreach (DataRow dr in QblDs.Tables["SaleBill"].Rows)
                {
                    dr["invamt"] = decGrAmt.ToString();
                }
            }

            // Without the multi-bill setting, one report is printed using the PosBillFormatName
            // layout, under the same preview or colour condition as above. With the setting on,
            // MultiSaleBillPrint handles the printing.
            if (!GlobalClass.MultiSaleBillPrint)
            {
                if (GlobalClass.POSBillPreview || panelMBT.Style.BackColor2.Color != Color.LightPink)
                {
                    PrintF(DvPrint, (GlobalClass.PosBillFormatName) + ".rpt");
                }

            }
            else if (GlobalClass.MultiSaleBillPrint)
            {
                MultiSaleBillPrint();
            }
        }
    }
}
