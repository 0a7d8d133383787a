/*
 * Saves a point-of-sale bill that may span several branches, writing one invoice per branch id in
 * strBrnids and then printing. For each branch it gets a bill number, inserts an invmaster header,
 * and reads back the new row's identity into sysnoGlobal. It then builds one SQL batch from the
 * grid rows tagged with that branch: an invtran insert per new line, a header update with the
 * branch total, round-off and tax, and a GST stored procedure call. That batch runs in a single
 * ExecuteNonQuery. Form fields such as BrnidG, sysnoGlobal, SendBillNo and txtDiscAmt carry state
 * from one branch to the next and into the printing code. After the last branch the SaleBill table
 * gets a combined amount and is printed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Stops with a message box and returns early when a bill number is blank, the grid is
        /// empty, a credit party is not found, or the date is locked. Branches saved before such a
        /// return stay saved, and the final printing is skipped.
        /// </summary>
        private void SaveDataWithMultiComp()
        {
            // Set to 1 before any branch is handled. The header branches below use the RETAILINVCE
            // counter when this is 1 and SALECHALLAN when it is 2, and the header update later
            // matches only vctype=1.
            SaleTypeV = 1;
            string Qry = "";
            // This one command is reused for every branch. Its text and parameters are rebuilt
            // before each ExecuteNonQuery.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // The shared connection is opened only when it is Closed. Both the adapters and cmd
            // use it.
            if (GlobalClassSqlSev.Sqlcon.State == System.Data.ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // Read once for the whole form and written as invamt into every branch header. The
            // header update later replaces it with that branch's own total. Non-numeric text
            // throws here before anything is saved.
            decimal TotalAmt = Convert.ToDecimal(this.txtTotAmt.Text);

            // The loop ends only at the first null entry. strBrnids must therefore hold a null
            // after the last branch id.
            for (var i = 0; strBrnids[i] != null; ++i)
            {
                // These totals start at zero for each branch. Each invoice gets only its own
                // lines' amounts, tax and round-off.
                var InvAmt = new Decimal(0);
                var saleTx = new Decimal(0);
                var roundOf = new Decimal(0);
                // BrnidG is the current branch. It picks the DISCOUNT ledger, the party lookup,
                // the sysinfo counter row and which grid rows belong to this invoice.
                BrnidG = Convert.ToInt32(strBrnids[i]);
                InvNo = FetchLBillNo();
                // An empty bill number ends the whole save. Earlier branches are already committed
                // by then.
                if (InvNo == "")
                {
                    this.txtBarcdPrd.Focus();
                    MessageBox.Show("Bill number not generated");
                    return;
                }


                // Only the first branch's bill number is kept here. It is written into the vehno
                // column of every branch header, which ties the split invoices to one reference.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }

                // Turning off the new-row placeholder keeps it out of Rows.Count, both for this
                // empty check and for the line loop below.
                this.DGV_Sale.AllowUserToAddRows = false;
                if (this.DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }

                // Maps the payment type code to CreditType: "crdt" gives 1, "ca" gives 2 and "cd"
                // gives 3. Any other code leaves 0, so no header branch matches and Qry1 stays
                // empty.
                var CreditType = 0;
                var creditNote = "";
                var customr = this.txtPosCustName.Text.Trim();
                if (this.PmtTyp == "ca")
                { CreditType = 2; }
                else if (this.PmtTyp == "crdt")
                { CreditType = 1; }
                else if (this.PmtTyp == "cd")
                { CreditType = 3; }
                var crType = CreditType;
                // Read again for each branch. Once the discount has been taken off a line further
                // down, the control is zeroed, so later branches read 0 here.
                double DiscPer = Convert.ToDouble(this.txtDiscP.Value);
                double DiscAmt = Convert.ToDouble(this.txtDiscAmt.Value);
                var Discamt1 = DiscAmt;
                var Disc_id = "";

                // Disc_id stays empty when there is no discount or the branch has no DISCOUNT row.
                // It is written into the crid column with Discamt1 as cramt.
                if (DiscAmt != 0)
                {
                    DataRow[] DRsaleFor = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (DRsaleFor.Length > 0)
                    {
                        Disc_id = DRsaleFor[0]["fn_sysid"].ToString();
                    }
                }

                int AcYear = GlobalClass.GlobalAcYear;
                // IDt is the invoice date string. It is used as invdt, duedt, rcvdt and formdt and
                // is passed to LockBill.
                var IDt = GlobalClass.YYYY_MM_DD(this.txtInvDt);
                // Built as day/month/year without zero padding. For example, day 5 and month 3
                // give "5/3/" followed by the year.
                string dt = this.txtInvDt.Value.Day + "/" + this.txtInvDt.Value.Month + "/" + this.txtInvDt.Value.Year;
                var invdt1 = GlobalClass.d2ddDate(dt);

                string iDt1 = IDt;
                string dt1 = iDt1;
                string Qry1 = "";
                DataSet Ds = new DataSet();
                // The lock check runs only when locking of earlier dates is switched on. A locked
                // date returns before any header is inserted for this branch.
                if (GlobalClass.LockPreviousDateBill)
                { if (GlobalClass.LockBill(IDt)) { return; } }

                // This local "0" is what goes into the transadv column of credit headers. The
                // fn_sysid column gets the field Fn_sysid instead.
                string fn_sysid = "0";
                var gst = "";
                // Credit sales need an existing party. The name and town must both match an
                // fmaster row in the current branch, and the first matching row supplies the party
                // id and GST number.
                if (CreditType == 1)
                {
                    SqlDataAdapter Sq = new SqlDataAdapter("select fn_sysid,fname,town,Srin,telno,gst from fmaster where brnid = '" + BrnidG + "' and fname=@custName and town=@town", GlobalClassSqlSev.Sqlcon);
                    Sq.SelectCommand.Parameters.AddWithValue("@custName", customr);
                    Sq.SelectCommand.Parameters.AddWithValue("@town", townG + "");
                    DataTable Dt3 = new DataTable();
                    Sq.Fill(Dt3);
                    // When no row matches, the else branch shows a message and returns. No header
                    // is written for this or any later branch.
                    if (Dt3.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(Dt3.Rows[0]["fn_sysid"].ToString());
                        gst = Dt3.Rows[0]["gst"].ToString().Trim();

                        // Only InvType 2 builds a header. Any other InvType leaves Qry1 empty and
                        // skips the insert.
                        if (InvType == 2 && SaleTypeV == 1)
                        {
                            // A three-statement batch. It inserts the header, selects
                            // SCOPE_IDENTITY() so the new row's id comes back as a result set, and
                            // stores vchcounter in the RETAILINVCE row of sysinfo. In this column
                            // order tranname gets @doctorName, vehno gets SendBillNo, transamt
                            // gets DiscAmt, rndof gets the grid's fourth total row, and waybilno
                            // is 'POS'.
                            Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv) values ("
                                       + "@custName,"                       // address1 = customer full name
                                       + "@custAddr,"                       // address2 = customer address2
                                       + "@mobile,"                         // mobile = customer mobile number
                                       + "@tin,"                            // tin = customer GSTN number 
                                       + "@licno,"                          // licno = Global Licence number
                                       + "@rem,'"                           // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1" + "','1','" + crType + "','" + TotalAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName,@town," + crType + ",'" + DiscPer + "','" + AcYear + "'," + BrnidG + ",'"
                                       + DiscAmt + "','" + IDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "','" + fn_sysid + "');" +
                                       "select SCOPE_IDENTITY()  as LastId;" +
                                       "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';"
                                       ;
                        }
                        else if (InvType == 2 && SaleTypeV == 2)
                        {
                            // Same header as the credit retail case. The only difference is that
                            // the counter update targets the SALECHALLAN row.
                            Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid,transadv) values ("
                                       + "@custName,"                       // address1 = customer full name
                                       + "@custAddr,"                       // address2 = customer address2
                                       + "@mobile,"                         // mobile = customer mobile number
                                       + "@tin,"                            // tin = customer GSTN number 
                                       + "@licno,"                          // licno = Global Licence number
                                       + "@rem,'"                           // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1" + "','1','" + crType + "','" + TotalAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName,@town," + crType + ",'" + DiscPer + "','" + AcYear + "'," + BrnidG + ",'"
                                       + DiscAmt + "','" + IDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "','" + fn_sysid + "');" +
                                       "select SCOPE_IDENTITY()  as LastId;" +
                                       "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';"
                                       ;
                        }
                    }
                    else
                    {
                        // Reached when the credit party lookup found no row. The whole save stops
                        // here.
                        MessageBox.Show("Select Paty Name", "Message");
                        return;
                    }
                }
                else if (CreditType == 2)
                {
                    // Cash sale. No party lookup is done, so the header leaves out the fn_sysid
                    // and transadv columns. @tin later takes tinG instead of a party GST number.
                    if (InvType == 2 && SaleTypeV == 1)
                    {
                        // Same batch shape as the credit case but with a different column order.
                        // Here invtype and acyear come right after name, and town follows brnid.
                        Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) values ("
                                       + "@custName,"                          // address1
                                       + "@custAddr,"                          // address2
                                       + "@mobile,"                           // mobile
                                       + "@tin,"                               // tin
                                       + "@licno,"                             // licno
                                       + "@rem,'"                               // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1',1,'" + crType + "'," + TotalAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName," + crType + ",'" + AcYear + "'," + BrnidG + ",@town,'" + DiscPer + "','" + DiscAmt + "','" + IDt + "',getdate(),'" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "');" +
                                       "select SCOPE_IDENTITY() as LastId;" +
                                       "update sysinfo set vchcounter = '" + vchcounter + "' where brnid = '" + BrnidG + "' and vchname = 'RETAILINVCE' and acyear = '" + GlobalClass.GlobalAcYear + "';"
                                      ;
                    }
                    else if (InvType == 2 && SaleTypeV == 2)
                    {
                        // Cash sale with the SALECHALLAN counter. Apart from the counter row it
                        // matches the cash retail header.
                        Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) values ("
                                       + "@custName,"                          // address1
                                       + "@custAddr,"                          // address2
                                       + "@mobile,"                           // mobile
                                       + "@tin,"                               // tin
                                       + "@licno,"                             // licno
                                       + "@rem,'"                               // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1',1,'" + crType + "'," + TotalAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName," + crType + ",'" + AcYear + "'," + BrnidG + ",@town,'" + DiscPer + "','" + DiscAmt + "','" + IDt + "',getdate(),'" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "');" +
                                       "select SCOPE_IDENTITY() as LastId;" +
                                       "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';"
                                      ;

                    }
                }
                else if (CreditType == 3)
                {

                    // For code "cd" the licno column is filled from creditNote instead of @licno.
                    // creditNote is declared inside the branch loop and no line SQL has been added
                    // to it yet, so it is empty at this point.
                    if (InvType == 2 && SaleTypeV == 1)
                    {
                        // Same layout as the cash header except that licno holds the literal
                        // creditNote value. @licno is still added as a parameter but does not
                        // appear in this text.
                        Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) values ("
                                       + "@custName,"                          // address1
                                       + "@custAddr,"                          // address2
                                       + "@mobile,"                           // mobile
                                       + "@tin,'"                              // tin
                                       + creditNote + "',"                         // licno
                                       + "@rem,'"                               // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1',1,'" + crType + "'," + TotalAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName," + crType + ",'" + AcYear + "'," + BrnidG + ",@town,'" + DiscPer + "','" + DiscAmt + "','" + IDt + "',getdate(),'" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "');" +
                                       "select SCOPE_IDENTITY() as LastId;" +
                                       "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "';"
                                       ;

                    }
                    else if (InvType == 2 && SaleTypeV == 2)
                    {
                        // The "cd" header with the SALECHALLAN counter. Otherwise it matches the
                        // header above.
                        Qry1 = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,doctid) values ("
                                       + "@custName,"                          // address1
                                       + "@custAddr,"                          // address2
                                       + "@mobile,"                           // mobile
                                       + "@tin,'"                              // tin
                                       + creditNote + "',"                         // licno
                                       + "@rem,'"                               // rem = Bank Card Number
                                       + dt1 + "','"                        // duedt
                                       + InvNo + "','"                      // invno
                                       + IDt + "','"                        // invdt
                                       + "1',1,'" + crType + "'," + TotalAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@doctorName,'" + SendBillNo + "','',@custName," + crType + ",'" + AcYear + "'," + BrnidG + ",@town,'" + DiscPer + "','" + DiscAmt + "','" + IDt + "',getdate(),'" + slmidGlobal + "','" + Disc_id + "','" + Discamt1 + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + IDt + "','','POS','" + DocidGlobal + "');" +
                                       "select SCOPE_IDENTITY() as LastId;" +
                                       "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "';"
                                       ;

                    }
                }

                // Fill runs the whole batch. Only the SELECT returns rows, so when a header was
                // built, Ds.Tables[0] holds the single LastId row.
                if (Qry1 != "")
                {
                    da = new SqlDataAdapter(Qry1, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@custName", customr);
                    da.SelectCommand.Parameters.AddWithValue("@custAddr", this.txtCustAddr.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@doctorName", this.txtDoctorName.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@mobile", mobileG + "");
                    // Credit headers store the party's GST number from fmaster. Cash and "cd"
                    // headers store tinG.
                    da.SelectCommand.Parameters.AddWithValue("@tin", CreditType == 1 ? gst : tinG + "");
                    da.SelectCommand.Parameters.AddWithValue("@licno", licnoG + "");
                    da.SelectCommand.Parameters.AddWithValue("@rem", ContNo + "");
                    da.SelectCommand.Parameters.AddWithValue("@town", townG + "");
                    da.Fill(Ds);
                }

                // The POS1 table is emptied once per branch, after the header insert.
                QblDs.Tables["POS1"].Rows.Clear();
                // With no header built, Ds has no tables and sysnoGlobal keeps whatever value it
                // already held.
                if (Ds.Tables.Count > 0)
                {
                    // LastId is the identity of the header just inserted. It links every invtran
                    // line and the later header update to this invoice.
                    sysnoGlobal = Ds.Tables[0].Rows[0]["LastId"].ToString();
                }

                if (this.DGV_Sale.Rows.Count > 0)
                {
                    // Sno counts only the lines saved for this branch, starting from 1. It becomes
                    // slno and the suffix on parameter names.
                    var Sno = 0;
                    // Clears the previous branch's line parameters so the renumbered names such as
                    // @hsn1 do not clash.
                    cmd.Parameters.Clear();
                    for (int i1 = 0; i1 < this.DGV_Sale.Rows.Count; ++i1)
                    {
                        string brnId = "";
                        if (this.DGV_Sale.Rows[i1].Cells["ColBrnId"].Value != null)
                        { brnId = this.DGV_Sale.Rows[i1].Cells["ColBrnId"].Value.ToString(); }

                        // Only rows tagged with the current branch id are saved under this
                        // invoice. A row with no branch id gets "" and matches no branch.
                        if (brnId == BrnidG.ToString())
                        {
                            string barCode = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColPrdCode"].Value != null)
                            { barCode = this.DGV_Sale.Rows[i1].Cells["ColPrdCode"].Value.ToString(); }

                            string type = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColType"].Value != null)
                            { type = this.DGV_Sale.Rows[i1].Cells["ColType"].Value.ToString(); }

                            string size = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColSize"].Value != null)
                            { size = this.DGV_Sale.Rows[i1].Cells["ColSize"].Value.ToString(); }

                            string hsn = "";
                            if (this.DGV_Sale.Rows[i1].Cells["Colhsncode"].Value != null)
                            { hsn = this.DGV_Sale.Rows[i1].Cells["Colhsncode"].Value.ToString(); }

                            string exDt = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColExDt"].Value != null)
                            { exDt = this.DGV_Sale.Rows[i1].Cells["ColExDt"].Value.ToString(); }

                            // A blank batch id becomes 0. Blank numeric cells in this block become
                            // 0, except unit, which defaults to 1.
                            int batchId = 0;
                            if (this.DGV_Sale.Rows[i1].Cells["ColBatchid"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColBatchid"].Value.ToString() != "")
                            { batchId = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["ColBatchid"].Value.ToString()); }

                            // unitId is both stored as unitid and passed to dbo.l2q to convert qty
                            // and free in the whole-number quantity mode.
                            var unitId = 1m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColUnit"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColUnit"].Value.ToString() != "")
                            { unitId = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColUnit"].Value); }

                            int itaxId = 0;
                            if (this.DGV_Sale.Rows[i1].Cells["Colstkgrpid"].Value != null && this.DGV_Sale.Rows[i1].Cells["Colstkgrpid"].Value.ToString() != "")
                            { itaxId = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["Colstkgrpid"].Value); }

                            var rate = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColRate"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColRate"].Value.ToString() != "")
                            { rate = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColRate"].Value); }

                            var qty = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColQnty"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColQnty"].Value.ToString() != "")
                            { qty = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColQnty"].Value); }

                            int stype = 0;
                            if (this.DGV_Sale.Rows[i1].Cells["ColStype"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColStype"].Value.ToString() != "")
                            { stype = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["ColStype"].Value); }

                            var mrp = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColMRP"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColMRP"].Value.ToString() != "")
                            { mrp = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColMRP"].Value); }

                            var actualAmt = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColAmount"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColAmount"].Value.ToString() != "")
                            { actualAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColAmount"].Value); }

                            var gstAmt = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColTaxamt"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColTaxamt"].Value.ToString() != "")
                            { gstAmt = Convert.ToDecimal((this.DGV_Sale.Rows[i1].Cells["ColTaxamt"].Value)); }

                            // Blank discount cells count as zero. They map to disper, disamnt,
                            // sqamt, spldisamt and sqper in the line insert.
                            var discPer = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColDisc"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColDisc"].Value.ToString() == "")
                            { discPer = 0m; }
                            else { discPer = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColDisc"].Value); }

                            var discAmt = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColDiscAmt"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColDiscAmt"].Value.ToString() == "")
                            { discAmt = 0m; }
                            else { discAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColDiscAmt"].Value); }

                            var schDiscAmt = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColSdamt"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColSdamt"].Value.ToString() == "")
                            { schDiscAmt = 0m; }
                            else { schDiscAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColSdamt"].Value); }

                            var tDiscAmt = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColTdAmt"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColTdAmt"].Value.ToString() == "")
                            { tDiscAmt = 0m; }
                            else { tDiscAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColTdAmt"].Value); }

                            var schDiscPer = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColSDisc"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColSDisc"].Value.ToString() == "")
                            { schDiscPer = 0m; }
                            else { schDiscPer = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColSDisc"].Value); }

                            var freeQ = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColFree"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColFree"].Value.ToString() != "")
                            { freeQ = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColFree"].Value); }

                            // ColSlno is read into qty1, but the line insert uses Sno as slno.
                            var qty1 = 0;
                            if (this.DGV_Sale.Rows[i1].Cells["ColSlno"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColSlno"].Value.ToString() != "")
                            { qty1 = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["ColSlno"].Value); }

                            string purdate = "";
                            var colbrnId = 0;
                            // This value from colSsysid is written into the line's fn_sysid
                            // column.
                            if (this.DGV_Sale.Rows[i1].Cells["colSsysid"].Value != null && this.DGV_Sale.Rows[i1].Cells["colSsysid"].Value.ToString() != "")
                            { colbrnId = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["colSsysid"].Value); }

                            var sat = new Decimal(0);
                            var rtvar = 0;
                            if (this.DGV_Sale.Rows[i1].Cells["ColActualRt"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColActualRt"].Value.ToString() != "")
                            { sat = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColActualRt"].Value); }

                            if (this.DGV_Sale.Rows[i1].Cells["ColRateVar"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColRateVar"].Value.ToString() != "")
                            { rtvar = Convert.ToInt32(this.DGV_Sale.Rows[i1].Cells["ColRateVar"].Value); }

                            string pRem = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColSysPrd"].Value != null)
                            { pRem = this.DGV_Sale.Rows[i1].Cells["ColSysPrd"].Value.ToString(); }

                            string localid = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColSlmnId"].Value != null)
                            { localid = this.DGV_Sale.Rows[i1].Cells["ColSlmnId"].Value.ToString(); }

                            string mark = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColMark"].Value != null)
                            { mark = this.DGV_Sale.Rows[i1].Cells["ColMark"].Value.ToString(); }

                            string prdcat = "";
                            if (this.DGV_Sale.Rows[i1].Cells["ColPrd"].Value != null)
                            { prdcat = this.DGV_Sale.Rows[i1].Cells["ColPrd"].Value.ToString(); }

                            // This cell is read without the blank check used above.
                            // Convert.ToInt32 turns null into 0, but a blank or non-numeric string
                            // throws and stops the save before the batch runs.
                            int taxid = Convert.ToInt32((this.DGV_Sale.Rows[i1].Cells["Coltaxid"].Value));

                            var gstQty = 0m;
                            if (this.DGV_Sale.Rows[i1].Cells["ColRQ"].Value != null && this.DGV_Sale.Rows[i1].Cells["ColRQ"].Value.ToString() != "")
                            { gstQty = Convert.ToDecimal(this.DGV_Sale.Rows[i1].Cells["ColRQ"].Value); }

                            // A row is saved and totalled only when quantity plus free quantity is
                            // positive. For example, qty 0 with free 0 is skipped and does not
                            // advance Sno.
                            if ((qty + freeQ) > 0)
                            {
                                Sno++;
                                // Only rows with no ColSysno get an insert. Rows that already have
                                // one still add to the branch total and tax below.
                                if (this.DGV_Sale.Rows[i1].Cells["ColSysno"].Value == null || this.DGV_Sale.Rows[i1].Cells["ColSysno"].Value.ToString() == "")
                                {
                                    // When decimal POS quantities are off, qty, tqty and free go
                                    // through dbo.l2q with the row's unit, and usrdt is getdate().
                                    // The decimal branch stores the raw quantities and uses the
                                    // invoice date for usrdt.
                                    if (!GlobalClass.PosQntyDecial)
                                    {
                                        // Text fields go in as parameters numbered with Sno, such
                                        // as @hsn1 and @prdbarcd1, so many inserts can share one
                                        // command. Numbers and sysnoGlobal are written straight
                                        // into the text. saltax receives gstAmt, rq receives
                                        // gstQty, and stkgrpid receives itaxId.
                                        Qry = "insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty," +
                                              "retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper"
                                              + ",free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid," +
                                              "unitid,chlno,stkgrpid,moddt,macaddr) values ("
                                              + "@hsn" + Sno + ","
                                              + "@prdbarcd" + Sno + ","
                                              + "@batchno" + Sno + ","
                                              + "@size" + Sno + ","
                                              + "@expmnth" + Sno + ", dbo.l2q("
                                              + qty + ", "
                                              + unitId + " ,3), dbo.l2q("
                                              + qty + ", "
                                              + unitId + " ,3) ,'"
                                              + rate + "'," + GlobalClass.GlobalUserID + ","
                                              + mrp + "," + discAmt + "," + actualAmt + ",'"
                                              + sysnoGlobal + "','" + stype + "',"
                                              + taxid + "," + Sno + "," + batchId + "," + discPer
                                              + ",dbo.l2q("
                                               + freeQ + ", "
                                              + unitId + " ,3),'" + gstQty + "','" + colbrnId + "'," + BrnidG + ",'" + schDiscPer + "','" + schDiscAmt + "','" + tDiscAmt + "',getdate(),'" + gstAmt + "','" + purdate + "','" + rtvar + "','" + sat + "'," + "@slmid" + Sno + ",'" + unitId + "'," + "@chlno" + Sno + ",'" + itaxId + "',getdate(),'" + GlobalClass.MacAddrLocal + "')";
                                        // creditNote collects every statement for this branch as
                                        // one batch. GlobalQry gets a copy of the batch built so
                                        // far.
                                        creditNote = creditNote + Qry + ";";
                                        GlobalClass.GlobalQry = creditNote;
                                    }
                                    else
                                    {
                                        // Same columns as the unit-converted insert, but qty, tqty
                                        // and free are written as they are. usrdt takes iDt1, the
                                        // invoice date, instead of getdate().
                                        Qry = "insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty,tqty ," +
                                              "retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper"
                                              + ",free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid," +
                                              "unitid,chlno,stkgrpid,moddt,macaddr) values ("
                                              + "@hsn" + Sno + ","
                                              + "@prdbarcd" + Sno + ","
                                              + "@batchno" + Sno + ","
                                              + "@size" + Sno + ","
                                              + "@expmnth" + Sno + ", "
                                              + qty + ", "
                                              + qty + ",'"
                                              + rate + "'," + GlobalClass.GlobalUserID + ","
                                              + mrp + "," + discAmt + "," + actualAmt + ",'"
                                              + sysnoGlobal + "','" + stype + "',"
                                              + taxid + "," + Sno + "," + batchId + "," + discPer
                                              + "," + freeQ + ",'" + gstQty + "','" + colbrnId + "'," + BrnidG + ",'" + schDiscPer + "','" + schDiscAmt + "','" + tDiscAmt + "','" + iDt1 + "','" + gstAmt + "','" + purdate + "','" + rtvar + "','" + sat + "'," + "@slmid" + Sno + ",'" + unitId + "'," + "@chlno" + Sno + ",'" + itaxId + "',getdate(),'" + GlobalClass.MacAddrLocal + "')";
                                        creditNote = creditNote + Qry + ";";
                                        GlobalClass.GlobalQry = creditNote;
                                    }
                                    // These parameter names match the Sno suffixes in the text
                                    // just built. The values are the row's HSN, barcode, ColType
                                    // as batchno, size, expiry, salesman id and mark.
                                    cmd.Parameters.AddWithValue("@hsn" + Sno, hsn);
                                    cmd.Parameters.AddWithValue("@prdbarcd" + Sno, barCode);
                                    cmd.Parameters.AddWithValue("@batchno" + Sno, type);
                                    cmd.Parameters.AddWithValue("@size" + Sno, size);
                                    cmd.Parameters.AddWithValue("@expmnth" + Sno, exDt);
                                    cmd.Parameters.AddWithValue("@slmid" + Sno, localid);
                                    cmd.Parameters.AddWithValue("@chlno" + Sno, mark);
                                }
                                // InvAmt and saleTx add up the grid's own Amount and Tax cells.
                                // They are not recomputed from rate and quantity.
                                InvAmt += Convert.ToDecimal(actualAmt);
                                saleTx += gstAmt;
                                // The bill discount is taken off once. After the first qualifying
                                // row the control is set to 0. For example, with DiscAmt 50 and
                                // rows of 300 and 200, InvAmt becomes 250 and then 450, and later
                                // branches read a discount of 0.
                                if (txtDiscAmt.Value > 0)
                                {
                                    InvAmt -= Convert.ToDecimal(DiscAmt);
                                    this.txtDiscAmt.Value = 0;
                                }
                            }
                        }

                    }

                    SaveCardMembAmt();

                    // decimal.Round to 0 places uses banker's rounding. For example, 450.60
                    // becomes 451 with roundOf -0.40, and 450.50 becomes 450 with roundOf 0.50.
                    roundOf = InvAmt - Convert.ToDecimal(decimal.Round(InvAmt, 0));
                    InvAmt = Convert.ToDecimal(decimal.Round(InvAmt, 0));
                    // GlbBillAmt holds the rounded total of the branch just processed.
                    GlbBillAmt = InvAmt.ToString();

                    // Replaces the placeholder amounts in the header with this branch's rounded
                    // total, round-off and tax. It also rewrites the name, doctor and mobile. Only
                    // the vctype=1 row with this sysno and year is updated.
                    Qry = "Update invmaster set tin=@tin,crnote='',formdt='" + IDt + "', mobile=@mobile, invamt='"
                          + InvAmt + "',rndof='" + roundOf + "',saletax='" + saleTx + "',Name=@custName,addr1=@custName,tranname=@doctorName,drvname='',doctid='" + DocidGlobal
                          + "' where vctype=1 and acyear='" +
                          GlobalClass.GlobalAcYear + "' and sysno='" + sysnoGlobal + "'";

                    // The header update comes after the line inserts in the batch. It therefore
                    // runs once all the lines are in.
                    creditNote = creditNote + Qry + ";";
                    // After the header is updated, the stored procedure GstSaleTaxUpdSingle is
                    // called for this branch and sysno with the fixed argument 3.
                    creditNote = creditNote + @"exec GstSaleTaxUpdSingle '" + BrnidG + "',3,'" + sysnoGlobal + "';";

                    // The update and exec were just appended, so this test is true whenever the
                    // grid block runs.
                    if (creditNote != "")
                    {
                        cmd.CommandText = creditNote;
                        // The timeout is given in seconds, which allows the large batch and the
                        // stored procedure plenty of time.
                        cmd.CommandTimeout = 6000;
                        // These header parameters are added after the per-line ones. @tin here is
                        // the party GST found for credit sales and empty for other payment types.
                        cmd.Parameters.AddWithValue("@custName", this.txtPosCustName.Text.Trim());
                        cmd.Parameters.AddWithValue("@doctorName", this.txtDoctorName.Text.Trim());
                        cmd.Parameters.AddWithValue("@tin", gst);
                        cmd.Parameters.AddWithValue("@mobile", mobileG + "");
                        // The line inserts, header update and tax procedure all run in this one
                        // call. A failure raises an exception out of the method after earlier
                        // branches were already saved.
                        cmd.ExecuteNonQuery();
                        // Resetting creditNote ensures no statements carry over into the next
                        // branch.
                        creditNote = "";
                    }
                }
                // Runs for every branch. When the grid block ran, this is the second call in the
                // same iteration.
                SaveCardMembAmt();
                // The bill is printed for each branch when preview is on or the panel is not pink.
                // The discount amount read for that branch is passed to the print routine.
                if (GlobalClass.POSBillPreview || this.panelMBT.Style.BackColor2.Color != Color.LightPink)
                {
                    SbillPrint(DiscAmt.ToString());
                }

            }
            // Reached only when every branch saved without an early return.
            this.flEx = 1;
            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                // Takes the distinct pairs of bill number and amount. A bill that spans several
                // rows is then counted once.
                string[] FieldName = { "Invno", "Invamt" };
                DataView dv = new DataView(QblDs.Tables["SaleBill"]);
                DataTable dt = dv.ToTable(true, FieldName);
                var amt = new decimal(0);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each amount passes through Convert.ToInt32, so it is added as a whole
                    // number. For example, bills of 451 and 300 give 751.
                    amt += Convert.ToInt32(dt.Rows[i]["invamt"]);
                }
                // Every SaleBill row gets the combined amount. A printed bill then shows the total
                // of all branch invoices.
                foreach (DataRow dr2 in QblDs.Tables["SaleBill"].Rows)
                {
                    dr2["invamt"] = amt.ToString();
                }
            }

            // Without the multi-bill print setting, one report is printed from DvPrint using the
            // configured POS format name with ".rpt" appended.
            if (!GlobalClass.MultiSaleBillPrint)
            {
                PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
            }
            else if (GlobalClass.MultiSaleBillPrint)
            {
                // With the multi-bill setting on, printing is left to MultiSaleBillPrint.
                MultiSaleBillPrint();
            }
        }
    }
}
