/*
 * Saves the current point-of-sale bill once for each branch id in strBrnids, then prints it. For
 * each branch it gets a bill number and inserts an invmaster header when sysnoGlobal holds no
 * saved bill, keeping the identity the insert returns as sysnoGlobal. It then inserts or updates
 * one invtran line from the grid's current row when that row belongs to the branch, rewrites the
 * header with the rounded amount, and starts a tax update on a separate thread. Values pass
 * between steps and branches through form fields such as sysnoGlobal, InvNo, SendBillNo, BrnidG
 * and the discount and paid-amount controls, some of which are reset after the first branch uses
 * them. After the loop, the SaleBill table's amounts are summed across bills and the configured
 * print path runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        // AutoSave POS With MultiComp
        private void AutoSavePosWithMultiComp()
        {
            // Switch on gives vctype 1, which also selects the RETAILINVCE counter row below;
            // switch off gives 2 and the SALECHALLAN counter row.
            if (BtnSwitchInv.Value) { SaleTypeV = 1; } else { SaleTypeV = 2; }
            string QryUpdR = "";

            // cmdt is shared by the line statements and the header update and is bound to the
            // global connection, which is opened here if closed because ExecuteScalar and
            // ExecuteNonQuery below need an open connection.
            SqlCommand cmdt = new SqlCommand();
            
            cmdt.Connection = GlobalClassSqlSev.Sqlcon;
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // Parsed once before the loop, so each branch header is first written with the same
            // full amount. An empty or non-numeric total throws here, before anything is saved.
            decimal totAmt = Convert.ToDecimal(txtTotAmt.Text);
            // Walks strBrnids until the first null entry. BrnidG carries the current branch into
            // every query and lookup below.
            for (int i = 0; strBrnids[i] != null; i++)
            {
                decimal Total = totAmt;
                decimal SaleTax = 0;
                decimal txtTotalSum = 0;
                BrnidG = Convert.ToInt32(strBrnids[i]);
                // Only the first branch may reuse an existing sysnoGlobal. Resetting it to "0" for
                // later branches forces a fresh bill number and a new invmaster header for each.
                if (i > 0) { sysnoGlobal = "0"; }

                // A value of "0" fetches a new number. An empty sysnoGlobal keeps whatever InvNo
                // already holds, although the header insert below still runs for it.
                if (sysnoGlobal == "0")
                {
                    InvNo = FetchLBillNo();
                }

                // An empty number aborts the whole save, including any branches not yet processed,
                // and nothing is printed.
                if (InvNo == "")
                {
                    txtBarcdPrd.Focus();
                    MessageBox.Show("Bill number not generated");
                    return;
                }
                // SendBillNo keeps the first bill number set in the run, unless it already held
                // one, and is written to vehno of every branch header. For example, if the first
                // branch gets 101 and the second 57, both headers carry 101.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }

                // Turning off the new-row placeholder makes Rows.Count the number of real items,
                // so an empty grid is caught here.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }

                int payType = 0;
                string cardNo = txtCardNo.Text.Trim();
                string partyName = txtPosCustName.Text.Trim();
                // Maps the payment code to the number written to both cacr and invtype. Any other
                // code leaves 0, which matches none of the header branches and ends in "Bill not
                // saved".
                if (PmtTyp == "ca") { payType = 2; }
                else if (PmtTyp == "crdt") { payType = 1; }
                else if (PmtTyp == "cd") { payType = 3; }
                else if (PmtTyp == "UPI") { payType = 4; }
                int paytypeQB = payType;
                double discpercentage = txtDiscP.Value;
                double discamt = txtDiscAmt.Value;
                double discamtbackup = discamt;
                string discID = "";
                // With a discount, the branch's DISCOUNT account id from the cached account table
                // goes into crid alongside cramt. With no match, discID stays empty.
                if (discamt != 0)
                {
                    DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (dr1.Length > 0)
                    {
                        discID = (dr1[0]["fn_sysid"]).ToString();
                    }
                }
                int AcYear = GlobalClass.GlobalAcYear;
                string datetimenew = GlobalClass.YYYY_MM_DD(txtCurDt);
                string dtnew = GlobalClass.d2ddDate((txtCurDt.Value.Day) + "/" + (txtCurDt.Value.Month) + "/" + (txtCurDt.Value.Year));
                // saveddt and kstdt hold the same yyyy-mm-dd bill date. kstdt is written to duedt,
                // and saveddt to usrdt in the decimal-quantity insert.
                string saveddt = datetimenew;
                string kstdt = saveddt;

                string InvCmd = "";
                DataSet ds1 = new DataSet();
                // When the previous-date lock is enabled and GlobalClass.LockBill returns true for
                // the bill date, the method returns before writing anything for this branch,
                // skipping all printing.
                if (GlobalClass.LockPreviousDateBill && GlobalClass.LockBill(datetimenew)) { return; }  // Lock Previous Date Bill 
                // TendCash is taken from the due label, but a value above 100000 is stored as 0.
                // For example, "250" gives 250 and "150000" gives 0. An empty label leaves
                // TendCash at its earlier value.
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

                string BalPaid = "0";
                // Only the credit header writes BalPaid, into transadv. Once CreditPaidAmt runs
                // and txtPaidAmt is zeroed, later branches store "0".
                if (panelPaidAmt.Visible) { BalPaid = txtPaidAmt.Value.ToString(); }
                string PartyTin = "";
                // The header is created only when no saved bill id is present. Otherwise the
                // existing sysnoGlobal bill is reused, and only its line and totals are written.
                if (sysnoGlobal == "" || sysnoGlobal == "0")
                {
                    // Credit bills need an existing party. The first fmaster row matching name and
                    // town for this branch supplies fn_sysid and the GST number written to tin.
                    if (payType == 1)
                    {                  // if INV-SAve After payment is CREDIT
                        SqlDataAdapter cmd = new SqlDataAdapter(@"select fn_sysid,fname,town,Srin,telno,gst from fmaster 
                                where brnid = '" + BrnidG + "' and fname=@fname and town=@town", GlobalClassSqlSev.Sqlcon);
                        cmd.SelectCommand.Parameters.AddWithValue("@fname", partyName);
                        cmd.SelectCommand.Parameters.AddWithValue("@town", townG == null ? "" : townG.ToString());
                        DataTable dt = new DataTable();
                        cmd.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(dt.Rows[0]["fn_sysid"].ToString());
                            PartyTin = dt.Rows[0]["gst"].ToString().Trim();
                            // Each header batch inserts invmaster, returns SCOPE_IDENTITY() as
                            // LastId, then stores vchcounter in the sysinfo row for RETAILINVCE
                            // (vctype 1) or SALECHALLAN (vctype 2) for this branch and year. Only
                            // InvType 2 builds a command; any other InvType leaves InvCmd empty.
                            if (InvType == 2 && SaleTypeV == 1)
                            {
                                InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                                Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv) 
                                values (@custname,@custaddr,@mobile,'" + PartyTin + "',@licno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1','1','" + paytypeQB +
                                "','" + totAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party,@town," + payType + ",'" + discpercentage + "','" + GlobalClass.GlobalAcYear +
                                "'," + BrnidG + ",'" + discamt + "','" + datetimenew + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + discID + "','" +
                                discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                                "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "','" + BalPaid + "');select SCOPE_IDENTITY()  as LastId;update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';";
                            }
                            else if (InvType == 2 && SaleTypeV == 2)
                            {
                                InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                                Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv) 
                                values (@custname,@custaddr,@mobile,'" + PartyTin + "',@licno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1','1','" + paytypeQB +
                                "','" + totAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party,@town," + payType + ",'" + discpercentage + "','" + GlobalClass.GlobalAcYear +
                                "'," + BrnidG + ",'" + discamt + "','" + datetimenew + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + discID + "','" +
                                discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                                "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "','" + BalPaid + "');select SCOPE_IDENTITY()  as LastId;update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';";
                            }
                        }
                        else
                        {
                            // No matching party aborts the save and opens the credit-party picker,
                            // so one can be chosen before retrying.
                            MessageBox.Show("Select Paty Name", "Message");
                            ShowCreditPary();
                            return;
                        }
                    }
                    else if (payType == 2 || payType == 4)        // if INV-SAve or UPI After payment is CASH
                    {
                        // Cash and UPI headers take tin from tinG, carry no fn_sysid or transadv,
                        // and put the licence number in licno.
                        if (InvType == 2 && SaleTypeV == 1)
                        {
                            InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                            Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) 
                            values (@custname,@custaddr,@mobile,'" + tinG + "',@licno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1',1,'" + paytypeQB +
                            "'," + totAmt + "," + GlobalClass.GlobalUserID +
                            "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party," + payType + ",'" + GlobalClass.GlobalAcYear +
                            "'," + BrnidG + ",@town,'" + discpercentage + "','" + discamt + "','" + datetimenew + "',getdate(),'" + slmidGlobal + "','" + discID + "','" +
                            discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                            "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "');select SCOPE_IDENTITY() as LastId;update sysinfo set vchcounter = '" + vchcounter + "' where brnid = '" + BrnidG + "' and vchname = 'RETAILINVCE' and acyear = '" + GlobalClass.GlobalAcYear + "';";
                        }
                        else if (InvType == 2 && SaleTypeV == 2)
                        {
                            InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                            Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) 
                            values (@custname,@custaddr,@mobile,'" + tinG + "',@licno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1',1,'" + paytypeQB +
                            "'," + totAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party," + payType + ",'" + GlobalClass.GlobalAcYear +
                            "'," + BrnidG + ",@town,'" + discpercentage + "','" + discamt + "','" + datetimenew + "',getdate(),'" + slmidGlobal + "','" + discID + "','" +
                            discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                            "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "');select SCOPE_IDENTITY() as LastId;update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';";
                        }
                    }
                    else if (payType == 3)       // CARD payment Mode
                    {
                        // Card headers match the cash ones, except that licno receives the card
                        // number through @cardno.
                        if (InvType == 2 && SaleTypeV == 1)
                        {
                            InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                            Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) 
                            values (@custname,@custaddr,@mobile,'" + tinG + "',@cardno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1',1,'" + paytypeQB +
                            "'," + totAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party," + payType + ",'" + GlobalClass.GlobalAcYear +
                            "'," + BrnidG + ",@town,'" + discpercentage + "','" + discamt + "','" + datetimenew + "',getdate(),'" + slmidGlobal + "','" + discID + "','" +
                            discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                            "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "');select SCOPE_IDENTITY() as LastId;update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';";
                        }
                        else if (InvType == 2 && SaleTypeV == 2)
                        {
                            InvCmd = @"insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,
                            Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) 
                            values (@custname,@custaddr,@mobile,'" + tinG + "',@cardno,'" + ContNo + "','" + kstdt + "','" + InvNo + "','" + datetimenew + @"','1',1,'" + paytypeQB +
                            "'," + totAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctor,'" + SendBillNo + "','',@party," + payType + ",'" + GlobalClass.GlobalAcYear +
                            "'," + BrnidG + ",@town,'" + discpercentage + "','" + discamt + "','" + datetimenew + "',getdate(),'" + slmidGlobal + "','" + discID + "','" +
                            discamt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),''," +
                            "'" + datetimenew + "',@drvname,'POS','" + DocidGlobal + "');select SCOPE_IDENTITY() as LastId;update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';";
                        }
                    }

                    // All nine parameters are added for every header variant. @cardno is used only
                    // by the card batches and @licno only by the others.
                    if (InvCmd != "")
                    {
                        // da is a form-level adapter replaced for each branch header. Fill runs
                        // the whole batch (insert, identity select and counter update) in one
                        // round trip.
                        da = new SqlDataAdapter(InvCmd, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@custname", txtPosCustName.Text.Trim());
                        da.SelectCommand.Parameters.AddWithValue("@custaddr", txtCustAddr.Text.Trim());
                        da.SelectCommand.Parameters.AddWithValue("@doctor", txtDoctorName.Text.Trim());
                        da.SelectCommand.Parameters.AddWithValue("@party", partyName);
                        da.SelectCommand.Parameters.AddWithValue("@cardno", cardNo);
                        da.SelectCommand.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                        da.SelectCommand.Parameters.AddWithValue("@mobile", mobileG == null ? "" : mobileG.ToString());
                        da.SelectCommand.Parameters.AddWithValue("@licno", licnoG == null ? "" : licnoG.ToString());
                        da.SelectCommand.Parameters.AddWithValue("@town", townG == null ? "" : townG.ToString());
                        // The insert returns no rows, so the first result table is the LastId
                        // select; the sysinfo update adds none.
                        da.Fill(ds1);
                    }
                    else
                    {
                        txtBarcdPrd.Focus();
                        MessageBox.Show("Bill not saved");
                        return;
                    }
                    // Clears the POS1 table of QblDs once a new header has been saved.
                    QblDs.Tables["POS1"].Rows.Clear();
                    // The new invmaster identity becomes sysnoGlobal, the key for the invtran line
                    // and the header update below.
                    sysnoGlobal = ds1.Tables[0].Rows[0]["LastId"].ToString();
                }

                // Only DGV_Sale.CurrentRow is written, and only when its ColBrnId equals the
                // branch being saved; rows of other branches are left out of this pass.
                if (DGV_Sale.Rows.Count > 0)
                {
                    int SysRec = 0;
                    string ColBrnId = "";
                    if (DGV_Sale.CurrentRow.Cells["ColBrnId"].Value != null) { ColBrnId = DGV_Sale.CurrentRow.Cells["ColBrnId"].Value.ToString(); }
                    if (ColBrnId == BrnidG.ToString())
                    {
                        // Each cell below falls back to an empty string or 0 when null or empty,
                        // so a missing value is written as a default. Non-numeric text in a
                        // numeric cell still throws on conversion.
                        string hsncode = ""; if (DGV_Sale.CurrentRow.Cells["Colhsncode"].Value != null) { hsncode = DGV_Sale.CurrentRow.Cells["Colhsncode"].Value.ToString(); }
                        string prdbarcd = "";
                        if (DGV_Sale.CurrentRow.Cells["ColPrdCode"].Value != null) { prdbarcd = DGV_Sale.CurrentRow.Cells["ColPrdCode"].Value.ToString(); }
                        string batchno = ""; if (DGV_Sale.CurrentRow.Cells["ColType"].Value != null) { batchno = DGV_Sale.CurrentRow.Cells["ColType"].Value.ToString(); }
                        string size = "";
                        if (DGV_Sale.CurrentRow.Cells["ColSize"].Value != null) { size = DGV_Sale.CurrentRow.Cells["ColSize"].Value.ToString(); }

                        string expmnth = "";
                        if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value != null) { expmnth = DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString(); }
                        int batchid = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColBatchid"].Value != null && DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString() != "")
                        {
                            batchid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString());
                        }
                        decimal Conv = 1;
                        if (DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null && DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString() != "")
                        {
                            Conv = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColUnit"].Value);
                        }
                        int stkgrpid = 0;
                        if (DGV_Sale.CurrentRow.Cells["Colstkgrpid"].Value != null && DGV_Sale.CurrentRow.Cells["Colstkgrpid"].Value.ToString() != "")
                        {
                            stkgrpid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["Colstkgrpid"].Value);
                        }
                        decimal retrate = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColRate"].Value != null && DGV_Sale.CurrentRow.Cells["ColRate"].Value.ToString() != "")
                        {
                            retrate = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                        }
                        decimal qty = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColQnty"].Value != null && DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString() != "")
                        {
                            qty = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                        }
                        int stype = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColStype"].Value != null && DGV_Sale.CurrentRow.Cells["ColStype"].Value.ToString() != "")
                        {
                            stype = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColStype"].Value);
                        }
                        decimal Mrp = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColMRP"].Value != null && DGV_Sale.CurrentRow.Cells["ColMRP"].Value.ToString() != "")
                        {
                            Mrp = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColMRP"].Value);
                        }
                        decimal amt = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColAmount"].Value != null && DGV_Sale.CurrentRow.Cells["ColAmount"].Value.ToString() != "")
                        {
                            amt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColAmount"].Value);
                        }
                        decimal saletax = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value != null && DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value.ToString() != "")
                        {
                            saletax = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value);
                        }
                        decimal disper = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColDisc"].Value == null || DGV_Sale.CurrentRow.Cells["ColDisc"].Value.ToString() == "") { disper = 0; }
                        else { disper = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColDisc"].Value); }
                        decimal disamt = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value.ToString() == "") { disamt = 0; }
                        else { disamt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value); }
                        decimal sqamt = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value.ToString() == "") { sqamt = 0; }
                        else { sqamt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value); }
                        decimal spldisamt = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value.ToString() == "") { spldisamt = 0; }
                        else { spldisamt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value); }
                        decimal sqper = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColSDisc"].Value == null || DGV_Sale.CurrentRow.Cells["ColSDisc"].Value.ToString() == "") { sqper = 0; }
                        else { sqper = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSDisc"].Value); }
                        decimal Free = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColFree"].Value != null && DGV_Sale.CurrentRow.Cells["ColFree"].Value.ToString() != "")
                        {
                            Free = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColFree"].Value);
                        }
                        int slno = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColSlno"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlno"].Value.ToString() != "")
                        {
                            slno = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlno"].Value);
                        }
                        string remarks = "";
                        int fn_sysid = 0;
                        if (DGV_Sale.CurrentRow.Cells["colSsysid"].Value != null && DGV_Sale.CurrentRow.Cells["colSsysid"].Value.ToString() != "")
                        {
                            fn_sysid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["colSsysid"].Value);
                        }
                        if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString() != "")
                        {
                            // ColLocRec holds the invtran sysrec from an earlier save of this row;
                            // 0 means the row has never been inserted.
                            SysRec = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                        }

                        decimal ActualRate = 0;
                        int RateVariation = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColActualRt"].Value != null && DGV_Sale.CurrentRow.Cells["ColActualRt"].Value.ToString() != "")
                        {
                            ActualRate = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColActualRt"].Value);
                        }
                        if (DGV_Sale.CurrentRow.Cells["ColRateVar"].Value != null && DGV_Sale.CurrentRow.Cells["ColRateVar"].Value.ToString() != "")
                        {
                            RateVariation = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColRateVar"].Value);
                        }
                        string ColSysPrd = "";
                        if (DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null) { ColSysPrd = DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString(); }
                        string slmid = "";
                        if (DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value != null) { slmid = DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value.ToString(); }
                        string chlno = "";
                        if (DGV_Sale.CurrentRow.Cells["ColMark"].Value != null) { chlno = DGV_Sale.CurrentRow.Cells["ColMark"].Value.ToString(); }
                        string PrdName = ""; if (DGV_Sale.CurrentRow.Cells["ColPrd"].Value != null) { PrdName = DGV_Sale.CurrentRow.Cells["ColPrd"].Value.ToString(); }
                        // Coltaxid is converted without the empty check the other cells get. A
                        // null value converts to 0, while an empty string throws.
                        int taxid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["Coltaxid"].Value);
                        decimal poundsch7 = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColRQ"].Value != null && DGV_Sale.CurrentRow.Cells["ColRQ"].Value.ToString() != "")
                        {
                            poundsch7 = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRQ"].Value);
                        }
                        decimal SplDisamt = 0;
                        if (DGV_Sale.CurrentRow.Cells["ColSplDisamt"].Value != null && DGV_Sale.CurrentRow.Cells["ColSplDisamt"].Value.ToString() != "")
                        {
                            SplDisamt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSplDisamt"].Value);
                        }

                        // A positive quantity plus free writes the line, and a sum of exactly 0
                        // takes it off the bill below. A negative sum matches neither branch and
                        // writes nothing.
                        if (qty + Free > 0)
                        {
                            object lastid = "";
                            // Without decimal POS quantities, qty, tqty and free are passed
                            // through dbo.l2q with the unit factor Conv and 3. With them, the raw
                            // values are stored.
                            if (!GlobalClass.PosQntyDecial)
                            {
                                // SysRec 0 inserts a new line; otherwise the existing line is
                                // updated, matched by both sysno and sysrec.
                                if (SysRec == 0)
                                {
                                    InvCmd = @"insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty 
                                    ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno,stkgrpid,moddt,macaddr) 
                                    values (@hsncode,@prdbarcd,@batchno,@size,@expmnth, dbo.l2q(" + qty + ", " + Conv + " ,3), dbo.l2q(" + qty + ", " + Conv + " ,3) ,'" + retrate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," +
                                    disamt + "," + amt + ",'" + sysnoGlobal + "','" + stype + "'," + taxid + "," + slno + "," + batchid + "," + disper + ",dbo.l2q(" + Free + ", " + Conv + " ,3),'" + poundsch7 + "','" + fn_sysid + "'," +
                                    BrnidG + ",'" + sqper + "','" + sqamt + "','" + SplDisamt + "',getdate(),'" + saletax + "','" + remarks + "','" + RateVariation + "','" + ActualRate + "',@slmid,'" + Conv + "',@chlno,'" + stkgrpid + "',getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";

                                    // cmdt is replaced by a fresh command for each statement.
                                    // AddInvTranCodeParams binds the seven text fields, whose
                                    // names must match the placeholders in InvCmd.
                                    cmdt = new SqlCommand(InvCmd, GlobalClassSqlSev.Sqlcon);
                                    AddInvTranCodeParams(cmdt, hsncode, prdbarcd, batchno, size, expmnth, slmid, chlno);
                                    lastid = cmdt.ExecuteScalar();
                                    // Writing the new sysrec back to the row makes the next save
                                    // of this row take the update path instead of inserting
                                    // another line.
                                    DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = lastid.ToString();
                                }
                                else
                                {
                                    InvCmd = @"update invtran  set hsncode=@hsncode,prdbarcd=@prdbarcd,batchno=@batchno,size=@size,expmnth=@expmnth,qty=dbo.l2q(" + qty + ", " + Conv + " ,3),tqty=dbo.l2q(" + qty + ", " + Conv + " ,3),retrate='" + retrate + "',Usrid=" + GlobalClass.GlobalUserID + ",mrp="
                                     + Mrp + ",disamnt=" + disamt + ",amt=" + amt + ",stype='" + stype + "',taxid=" + taxid + ",slno=" + slno + ",batchid=" + batchid
                                     + ",disper=" + disper + ",free=dbo.l2q(" + Free + ", " + Conv + " ,3),rq='" + poundsch7 + "',fn_sysid='" + fn_sysid + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + SplDisamt + "',usrdt=getdate(),saltax='" + saletax
                                    + "',remarks='" + remarks + "',RateVar='" + RateVariation + "',ActualRt='" + ActualRate + "',slmid=@slmid,unitid='" + Conv + "',chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal
                                        + "' where sysno='" + sysnoGlobal + "' and sysrec='" + SysRec + "';";

                                    cmdt = new SqlCommand(InvCmd, GlobalClassSqlSev.Sqlcon);
                                    AddInvTranCodeParams(cmdt, hsncode, prdbarcd, batchno, size, expmnth, slmid, chlno);
                                    cmdt.ExecuteNonQuery();
                                }
                                // GlobalQry keeps the text of the last line statement run.
                                GlobalClass.GlobalQry = cmdt.CommandText;
                                // Records the bill id on the row. The decimal-quantity path below
                                // does not set ColSysno.
                                DGV_Sale.CurrentRow.Cells["ColSysno"].Value = sysnoGlobal;
                            }
                            else if (GlobalClass.PosQntyDecial)
                            {
                                
                                if (SysRec == 0)
                                {
                                    // This insert writes saveddt (the bill date) to usrdt, whereas
                                    // the other insert and both updates use getdate().
                                    InvCmd = @"insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty 
                                    ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno,stkgrpid,moddt,macaddr) 
                                    values (@hsncode,@prdbarcd,@batchno,@size,@expmnth, " + qty + ", " + qty + ",'" + retrate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," +
                                    disamt + "," + amt + ",'" + sysnoGlobal + "','" + stype + "'," + taxid + "," + slno + "," + batchid + "," + disper + "," + Free + ",'" + poundsch7 + "','" + fn_sysid + "'," +
                                    BrnidG + ",'" + sqper + "','" + sqamt + "','" + SplDisamt + "','" + saveddt + "','" + saletax + "','" + remarks + "','" + RateVariation + "','" + ActualRate + "',@slmid,'" + Conv + "',@chlno,'" + stkgrpid + "',getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";

                                    cmdt = new SqlCommand(InvCmd, GlobalClassSqlSev.Sqlcon);
                                    AddInvTranCodeParams(cmdt, hsncode, prdbarcd, batchno, size, expmnth, slmid, chlno);
                                    lastid = cmdt.ExecuteScalar();
                                    DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = lastid.ToString();
                                }
                                else
                                {
                                    InvCmd = @"update invtran  set hsncode=@hsncode,prdbarcd=@prdbarcd,batchno=@batchno,size=@size,expmnth=@expmnth,qty=" + qty + ",tqty=" + qty + ",retrate='" + retrate + "',Usrid=" + GlobalClass.GlobalUserID + ",mrp=" + Mrp + ",disamnt=" + disamt + ",amt=" + amt + ",stype='"
                                        + stype + "',taxid=" + taxid + ",slno=" + slno + ",batchid=" + batchid + ",disper=" + disper + ",free=" + Free + ",rq='" + poundsch7 + "',fn_sysid='" + fn_sysid + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + SplDisamt + "',usrdt=getdate(),saltax='" + saletax + "',remarks='" + remarks + "',RateVar='" + RateVariation
                                        + "',ActualRt='" + ActualRate + "',slmid=@slmid,unitid='" + Conv + "',chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysno='" + sysnoGlobal + "' and sysrec='" + SysRec + "';";

                                    cmdt = new SqlCommand(InvCmd, GlobalClassSqlSev.Sqlcon);
                                    AddInvTranCodeParams(cmdt, hsncode, prdbarcd, batchno, size, expmnth, slmid, chlno);
                                    cmdt.ExecuteNonQuery();
                                }
                                GlobalClass.GlobalQry = cmdt.CommandText;
                            }

                            // Total is reset to the screen total and the bill discount is
                            // subtracted once; then the box is zeroed, so later branches read a
                            // zero discount into discamt and their headers. For example, 1050 with
                            // 50 off gives 1000. If no line is written, Total stays the
                            // undiscounted totAmt.
                            Total = Convert.ToDecimal(txtTotAmt.Text);
                            if (txtDiscAmt.Value > 0)
                            {
                                Total -= Convert.ToDecimal(discamt);
                                txtDiscAmt.Value = 0;
                            }
                        }
                        else if (qty + Free == 0)
                        {
                            // Keeps the old quantity in tqty, clears qty and free, then sets sysno
                            // to 0 to detach the line from its bill. Both sale types issue the
                            // same statements.
                            InvCmd = "";
                            if (SaleTypeV == 2)
                            {
                                InvCmd = "update  invtran set tqty=qty, qty=0,free=0 where sysrec='" + SysRec + "';update  invtran set sysno=0 where sysrec='" + SysRec + "'";
                            }
                            else
                            {
                                InvCmd = "update  invtran set tqty=qty,qty=0,free=0 where sysrec='" + SysRec + "';update  invtran set sysno=0  where sysrec='" + SysRec + "'";
                            }
                            cmdt = new SqlCommand(InvCmd, GlobalClassSqlSev.Sqlcon);
                            cmdt.ExecuteNonQuery();
                        }
                    }
                    // Called here and again after this block, so a bill with items reaches
                    // SaveCardMembAmt twice per branch.
                    SaveCardMembAmt();
                    // decimal.Round uses banker's rounding, and rndof holds Total minus the
                    // rounded value. 1000.40 gives 1000 and 0.40; 1000.50 gives 1000 and 0.50;
                    // 1001.50 gives 1002 and -0.50.
                    decimal roundoff = Total - Convert.ToDecimal(decimal.Round(Total, 0));
                    Total = Convert.ToDecimal(decimal.Round(Total, 0));
                    // GlbBillAmt keeps the rounded amount of the last branch processed.
                    GlbBillAmt = Total.ToString();

                    // Rewrites the sysnoGlobal header with the rounded amount and round-off. tin
                    // comes from PartyTin, which is empty unless a credit party was found in this
                    // pass. Name and addr1 are both set to the customer name, and SaleTax is
                    // written as 0 because this method never changes it.
                    InvCmd = @"Update invmaster set tin='" + PartyTin + "',crnote='',formdt='" + datetimenew + "', mobile=@mobile"
                        + ", invamt='" + Total + "',rndof='" + roundoff + "',saletax='" + SaleTax + "',"
                 + "Name=@custname,addr1=@custname,"
                  + "tranname=@doctor,"
                  + "drvname=@drvname,doctid='" + DocidGlobal + "' where vctype=" + SaleTypeV + " and acyear='"
                     + GlobalClass.GlobalAcYear + "' and sysno='" + sysnoGlobal + "'";
                    QryUpdR = InvCmd;

                    if (QryUpdR != "")
                    {
                        // Reuses the last line command. Clearing its parameters drops the invtran
                        // ones before the header values are bound. CommandTimeout is in seconds.
                        cmdt.CommandText = QryUpdR;
                        cmdt.CommandTimeout = 6000;
                        cmdt.Parameters.Clear();
                        cmdt.Parameters.AddWithValue("@custname", txtPosCustName.Text.Trim());
                        cmdt.Parameters.AddWithValue("@doctor", txtDoctorName.Text.Trim());
                        cmdt.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                        cmdt.Parameters.AddWithValue("@mobile", mobileG == null ? "" : mobileG.ToString());
                        cmdt.ExecuteNonQuery();
                        QryUpdR = "";
                    }

                    {
                        // TaxQryUpd is a shared field read by UpdTaxQuery on a new thread that
                        // this method does not wait for, so the loop and printing go on while the
                        // tax procedure runs.
                        TaxQryUpd = "exec GstSaleTaxUpdSingle '" + BrnidG +
                       "',3,'" + sysnoGlobal + "';";

                        Thread Thrd1 = new Thread(delegate () { UpdTaxQuery(); });
                        Thrd1.Start();
                    }
                    // A partly paid bill records its paid amount through CreditPaidAmt. Zeroing
                    // the box stops later branches from recording it again.
                    if (panelPaidAmt.Visible)
                    {
                        CreditPaidAmt();
                        txtPaidAmt.Value = 0;
                    }
                }
                SaveCardMembAmt();
                // A credit bill with a zero receipt amount stops here after it has been saved.
                // This skips its print, the remaining branches and the final print step.
                if (PmtTyp == "crdt")
                {
                    if (Convert.ToDecimal(txtReceiveAmt.Value) == 0)
                    {
                        MessageBox.Show("Enter Reciept Amount ");
                        txtReceiveAmt.Focus();
                        return;
                    }
                }

                // Prints this branch's bill when preview is enabled or the panel's second colour
                // is anything other than light pink, passing the discount read at the top of this
                // iteration.
                if ((GlobalClass.POSBillPreview) || panelMBT.Style.BackColor2.Color != System.Drawing.Color.LightPink)
                {
                    SbillPrint(discamtbackup.ToString());
                }
            }
            // flEx is set only when every branch completed; any return above leaves it unchanged.
            flEx = 1;

            // Distinct (Invno, Invamt) pairs keep repeated rows of one bill from being counted
            // twice, and the sum is written into every row, so each printed bill shows the
            // combined amount. For example, rows (A,500), (A,500) and (B,300) give 800 on all
            // three rows.
            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                string[] groBycolumn = {
                    "Invno",
                    "Invamt"
                };
                DataView dv = new DataView(QblDs.Tables["SaleBill"]);
                DataTable tbl = dv.ToTable(true, groBycolumn);
                decimal totalsum = 0;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // When the column holds a number, Convert.ToInt32 rounds it to the nearest
                    // whole value, ties to even, before adding.
                    totalsum = totalsum + Convert.ToInt32(tbl.Rows[i]["invamt"]);
                }
                foreach (DataRow row in QblDs.Tables["SaleBill"].Rows)
                {
                    row["invamt"] = totalsum.ToString();
                }
            }

            // With single-bill printing, the DvPrint report named by PosBillFormatName prints only
            // when GlobalClass.AutoSavePos is false. With multi-bill printing, MultiSaleBillPrint
            // handles output instead.
            if (!GlobalClass.MultiSaleBillPrint)
            {
                if (!GlobalClass.AutoSavePos)
                {
                    PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                }
            }
            else if (GlobalClass.MultiSaleBillPrint)
            {
                MultiSaleBillPrint();
            }
        }

        private static void AddInvTranCodeParams(SqlCommand cmd, string hsncode, string prdbarcd, string batchno, string size, string expmnth, string slmid, string chlno)
        {
            cmd.Parameters.AddWithValue("@hsncode", hsncode);
            cmd.Parameters.AddWithValue("@prdbarcd", prdbarcd);
            cmd.Parameters.AddWithValue("@batchno", batchno);
            cmd.Parameters.AddWithValue("@size", size);
            cmd.Parameters.AddWithValue("@expmnth", expmnth);
            cmd.Parameters.AddWithValue("@slmid", slmid);
            cmd.Parameters.AddWithValue("@chlno", chlno);
        }
    }
}
