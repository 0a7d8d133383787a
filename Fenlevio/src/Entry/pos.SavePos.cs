/*
 * Handles the checkout side of the point-of-sale form: saving a sale, updating loyalty-card
 * balances, printing a daily sales report and picking salesmen for bill rows. Pressing Enter in
 * the receive-amount box (or the card-number box) asks for confirmation, then runs SaveCardMembAmt
 * and addInvTax on worker threads before SavePos checks the tendered amount. SavePos then either
 * saves a new bill (flg 1) or, for an existing invoice id (flg 0), reprints it or updates it. Card
 * balances are changed in the local SQLite tables and mirrored into GlobalDataTable.CardMembers.
 * The daily report reads from SQL Server or local SQLite depending on IsServer, which a hidden
 * checkbox sets.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Finisar.SQLite;
using System.Globalization;
using Control = System.Windows.Forms.Control;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {


        #region Save POS
        /// <summary>
        /// Checks the tendered amount and then saves or prints the bill, depending on flg and
        /// sysnoGlobal. If neither flg branch matches, for example flg is 1 but sysnoGlobal is not
        /// "0", the due label is updated but nothing is saved or printed.
        /// </summary>
        private void SavePos()
        {
            // The bill number and the SaleBill rows are reset before any check, so they are empty
            // even when the amount is then refused.
            SendBillNo = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            
                // A payment type of "crdt" skips this check, so a credit bill can be saved with
                // nothing received. Any other type needs a non-zero amount at least equal to the
                // total: received 400 against a total of 420.50 only moves focus back to the
                // amount box.
                if (PmtTyp != "crdt" && ((txtReceiveAmt.Value < Convert.ToDouble(txtTotAmt.Text)) || txtReceiveAmt.Value == 0))
                {
                    txtReceiveAmt.Focus();
                }
                else
                {
                    txtReceiveAmt.Visible = false;
                    // Due is received minus total: 500 received on 420.50 shows 79.5. A credit
                    // bill with 0 received shows -420.5.
                    lblDue.Text = (Convert.ToDouble((txtReceiveAmt.Value) - (Convert.ToDouble(txtTotAmt.Text)))).ToString();
                    ContNo = txt_ContactNo.Text.Trim();

                    // Saving or printing needs at least one row in the sale grid. With an empty
                    // grid, focus goes back to the barcode box.
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        panelMobNo.Visible = false;
                        // flg 1 with sysnoGlobal "0" is a new bill. It is saved through
                        // SaveDataWithMultiComp, and the form is then cleared.
                        if (flg == 1)
                        {
                            if (sysnoGlobal == 0.ToString())
                            {
                                Thread thrd;
                                // The SMS send is started before the save and is not joined, so it
                                // runs alongside SaveDataWithMultiComp and Clear.
                                thrd = new Thread(PosSmsSend);
                                thrd.Start();

                                SaveDataWithMultiComp();
                                Clear();
                            }
                        }
                        if (flg == 0)
                        {
                            // flg 0 with a non-empty, non-"0" sysnoGlobal reprints an existing
                            // invoice instead of saving. With "0" or an empty id, the bill goes to
                            // SaveUpdateData.
                            if ((sysnoGlobal != 0.ToString() && sysnoGlobal != ""))
                            {
                                string BillDt = "";

                                QblDs.Tables["SaleBill"].Rows.Clear();
                                // With merge checked, the query takes every invoice in the
                                // branches listed in GlobalClass.AllBrnchIds that has the same
                                // vehno as invoice @SysNo. That list is placed into the SQL text
                                // as it stands.
                                if (chkMergeInv.Checked)
                                {
                                    BillDt = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr," +
                                "challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null" +
                                " then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                                "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                                "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty," +
                                "free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, " +
                                "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,@CompName as company ,@CompAddr as compadd ,compadd1 ,compadd2 ," +
                                 "@CompTown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2," +
                                "compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast," +
                                "stkgroup,mfgmast,company, stktype where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno=@SysNo) and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and " +
                                "stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";

                                }
                                else if(!chkMergeInv.Checked)
                                {

                                    // Without merge, only invoice @SysNo in branch @BrnId is read.
                                    // Both queries return the same columns, so SalesPOS.rpt can
                                    // print either result.
                                    BillDt = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr," +
                               "challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null" +
                               " then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                               "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                               "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty," +
                               "free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, " +
                               "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,@CompName as company ,@CompAddr as compadd ,compadd1 ,compadd2 ," +
                                "@CompTown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2," +
                               "compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast," +
                               "stkgroup,mfgmast,company, stktype where invmaster.brnid =@BrnId and invmaster.sysno =@SysNo and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and " +
                               "stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";

                                }
                                DataTable dt = new DataTable();
                                SqlDataAdapter da = new SqlDataAdapter(BillDt, GlobalClassSqlSev.Sqlcon);
                                // The company name, print address and town come from GlobalClass
                                // as parameters, so the report shows them in place of the company
                                // table's own columns. A null value is sent as an empty string.
                                da.SelectCommand.Parameters.AddWithValue("@CompName", (object)GlobalClass.CompanyName ?? "");
                                da.SelectCommand.Parameters.AddWithValue("@CompAddr", (object)GlobalClass.CompPrintAddr ?? "");
                                da.SelectCommand.Parameters.AddWithValue("@CompTown", (object)GlobalClass.CompanyTown ?? "");
                                da.SelectCommand.Parameters.AddWithValue("@SysNo", (object)sysnoGlobal ?? "");
                                da.SelectCommand.Parameters.AddWithValue("@BrnId", (object)BrnidG ?? "");
                                da.Fill(dt);
                                // DvPrint wraps the result for PrintF, and flEx is set to 1 before
                                // the print call.
                                DvPrint = new DataView(dt);
                                flEx = 1;
                                PrintF(DvPrint, "SalesPOS.rpt");
                            }
                            else
                            {
                                // locIdeGlobal picks the record that SaveUpdateData writes. The
                                // form is cleared only after that call returns.
                                SaveUpdateData(locIdeGlobal);
                                Clear();
                            }
                        }
                    }
                    else
                    {
                        txtBarcdPrd.Focus();
                        panelMobNo.Visible = false;
                    }
                }
        }

        /// <summary>
        /// Fires on every key. With payment type "cd", any key opens the card panel. For any other
        /// type, SaveData acts only on Enter.
        /// </summary>
        private void txtReceiveAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (PmtTyp == "cd")
            {
                ShowCardPanel();
            }
            else
            {
                SaveData(e);
            }
        }

        /// <summary>
        /// Only Enter (character 13) does anything. Answering Yes starts the card and tax threads
        /// and then SavePos. Answering No hides the amount box and returns to barcode entry.
        /// </summary>
        private void SaveData(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // The loyalty card update and the invoice tax run on their own threads, and
                    // they start even if SavePos then refuses the amount. The loyalty card update
                    // runs alongside SavePos; SavePos waits for the invoice tax, as its save goes
                    // over the branches (strBrnids) and tax rows that addInvTax lists.
                    Thread Thrd;
                    Thrd = new Thread(SaveCardMembAmt);
                    Thrd.Start();

                    Thread Thrd1;
                    Thrd1 = new Thread(addInvTax);
                    Thrd1.Start();
                    Thrd1.Join();
                    
                    SavePos();
                }
                else
                {
                    // Declining the save keeps the grid rows, so the bill can still be edited and
                    // saved later.
                    txtReceiveAmt.Visible = false;
                    txtBarcdPrd.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread started by SaveData, using the shared SQLite connection con. A
        /// member id takes priority over a location id. With both at "0", no table is changed.
        /// TotalCardMembAmt and the discount box text must both parse as decimals.
        /// </summary>
        private void SaveCardMembAmt()
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = con;
            decimal cadamt = Convert.ToDecimal(TotalCardMembAmt);
            // caddiscamt comes from the box's text. The member-id insert below reads
            // txtDiscAmt.Value instead.
            decimal caddiscamt = Convert.ToDecimal(txtDiscAmt.Text);
            if (GlobalCadMembId != "0")
            {
                // For a member card, each sale adds one CardTran row dated today, and the purchase
                // amount is then added to the card's running CadAmt.
                cmd.CommandText = "Insert into CardTran(Brnid,CadId,CadAmt,CadDiscAmt,InvDt)values(@BrnId,@CadId,@CadAmt,@CadDiscAmt,@InvDt)";
                AddSqliteParam(cmd, "@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                AddSqliteParam(cmd, "@CadId", GlobalCadMembId);
                AddSqliteParam(cmd, "@CadAmt", cadamt.ToString());
                AddSqliteParam(cmd, "@CadDiscAmt", txtDiscAmt.Value.ToString());
                AddSqliteParam(cmd, "@InvDt", GlobalClass.YYYY_MM_DD(DateTime.Now));
                cmd.ExecuteNonQuery();
                ((IDbCommand)cmd).Parameters.Clear();
                // The same command object is reused, so its parameters were cleared just above.
                // Otherwise the earlier three would stay attached next to these.
                cmd.CommandText = "Update Cardmast set CadAmt = Cadamt+@CadAmt where CadId=@CadId and brnid=@BrnId";
                AddSqliteParam(cmd, "@CadAmt", cadamt.ToString());
                AddSqliteParam(cmd, "@CadId", GlobalCadMembId);
                AddSqliteParam(cmd, "@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.ExecuteNonQuery();
            }
            else
                if ((GlobalCadMembId == "0") && (GlobalCadLocId != "0"))
                {
                    // With only a location id, CadAmt is increased, but CadDiscAmt is overwritten
                    // with this sale's discount rather than added to.
                    cmd.CommandText = "update CardMast set CadAmt=CadAmt + @CadAmt,CadDiscAmt=@CadDiscAmt  where brnid=@BrnId and LocId=@LocId";
                    AddSqliteParam(cmd, "@CadAmt", cadamt.ToString());
                    AddSqliteParam(cmd, "@CadDiscAmt", caddiscamt.ToString());
                    AddSqliteParam(cmd, "@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                    AddSqliteParam(cmd, "@LocId", GlobalCadLocId);
                    cmd.ExecuteNonQuery();
                }
            //Update Global Card Record
            if (GlobalCadMembId != "0" || GlobalCadLocId != "0")
            {
                // Keeps the cached CardMembers table in step with the database, so later lookups
                // in this session see the new balance without a reload.
                UpdateCardMembDt(GlobalCadMembId, GlobalCadLocId, cadamt, caddiscamt);
            }
            // Both ids go back to "0" after every call, so a second save with no new card chosen
            // changes no card.
            GlobalCadMembId = "0";
            GlobalCadLocId = "0";
        }

        /// <summary>
        /// Builds parameters through the IDbCommand interface, so the same helper serves both
        /// commands and data-adapter select commands. A null value is stored as DBNull.Value.
        /// </summary>
        private static void AddSqliteParam(SQLiteCommand cmd, string name, object value)
        {
            IDbDataParameter p = ((IDbCommand)cmd).CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? (object)DBNull.Value;
            ((IDbCommand)cmd).Parameters.Add(p);
        }

        /// <summary>
        /// Mirrors a card update in GlobalDataTable.CardMembers. The card id is used if set,
        /// otherwise the location id. Only the first matching row changes, and an id with no match
        /// changes nothing. Both amount and discount are added.
        /// </summary>
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {
            if (CardId != "0")
            {
                DataRow[] drR = GlobalDataTable.CardMembers.Select("CadId = '" + CardId + "'");
                if (drR.Length > 0)
                {
                    // A cached CadAmt of 1200 with a sale amount of 300 becomes 1500. The same
                    // addition applies to CadDiscAmt.
                    drR[0]["CadAmt"] = Convert.ToDecimal(drR[0]["CadAmt"].ToString()) + Amount;
                    drR[0]["CadDiscAmt"] = Convert.ToDecimal(drR[0]["CadDiscAmt"].ToString()) + DiscAmount;
                }
            }
            else
            {
                if (LocId != "0")
                {
                    DataRow[] drR = GlobalDataTable.CardMembers.Select("LocId = '" + LocId + "'");
                    if (drR.Length > 0)
                    {
                        drR[0]["CadAmt"] = Convert.ToDecimal(drR[0]["CadAmt"].ToString()) + Amount;
                        drR[0]["CadDiscAmt"] = Convert.ToDecimal(drR[0]["CadDiscAmt"].ToString()) + DiscAmount;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the due label on each change, as SavePos does. Setting the amount to 0 also
        /// resets GlbBillAmt to "0".
        /// </summary>
        private void txtReceiveAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtReceiveAmt.Value == 0)
            {
                  GlbBillAmt = "0";
            }
            lblDue.Text = (Convert.ToDouble((txtReceiveAmt.Value) - (Convert.ToDouble(txtTotAmt.Text)))).ToString();
        }
        
       
        #endregion

        private void txtParty_ButtonCustom2Click(object sender, EventArgs e)
        {

        }

        #region Sale Find
        /// <summary>
        /// The same date range is formatted twice: year-month-day strings for the SQLite query and
        /// month-day-year strings for the SQL Server query. DailyPosPrint uses only the pair that
        /// matches IsServer.
        /// </summary>
        private void txtSaleFind_ButtonCustomClick(object sender, EventArgs e)
        {
            
            string MskFromDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string MskToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            string SMskFromDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string SMskToDt = GlobalClass.MM_DD_YYYY(MskTDt);

            DailyPosPrint("DailyPos.rpt", IsServer, MskFromDt, MskToDt, SMskFromDt, SMskToDt);
        }

        /// <summary>
        /// Fills the PosBillFind table from one of two sources, binds it to the report file at
        /// BillPath and sends it straight to the printer. Rows are grouped per invoice, user, stock
        /// group and product, with quantity and amount summed. Only vctype 1 is included, and the
        /// end date is exclusive.
        /// </summary>
        private void DailyPosPrint(string BillPath, bool srv, string date1, string date2, string sdate1, string sdate2)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = null;
            // Any exception from the query, the report load or the printer is dropped without a
            // message. The finally block still closes and disposes the report.
            try
            {
                string dailyQuery = "";
                DataTable dt;
                if (srv)
                {
                    // SQL Server branch, using the month-day-year strings. The locide column is
                    // the constant '0'.
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    dailyQuery = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,101) as INVDATE1,invmaster.invno as BillNo, SUM(invtran.amt) amt, discper,invmaster.Sysno,'0' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname " +
                          " from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @BrnId and invmaster.invdt >= @FromDt and Invmaster.invdt < @ToDt and Invmaster.vctype=1 " +
                         " and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid group by " +
                         " invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                    dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(dailyQuery, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@BrnId", (object)BrnidG ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@FromDt", (object)sdate1 ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@ToDt", (object)sdate2 ?? "");
                    da.Fill(QblDs.Tables["PosBillFind"]);
                }
                else
                {
                    // SQLite branch, using the year-month-day strings. It also requires status=0
                    // and formats dates with strftime, so the report columns match the server
                    // branch.
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    dailyQuery = "select userinfo.username as UserName,strftime('%d/%m/%Y', invdt) as 'INVDATE',strftime('%m/%d/%Y', invmaster.invdt) as INVDATE1,invmaster.invno as BillNo, SUM(invtran.amt) amt,discper,invmaster.Sysno,'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname " +
                          " from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @BrnId and invmaster.invdt >= @FromDt and Invmaster.invdt < @ToDt and Invmaster.vctype=1 and status=0 " +
                          " and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid	" + 
                          " group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno"; 
                    da = new SQLiteDataAdapter(dailyQuery, con);
                    AddSqliteParam(da.SelectCommand, "@BrnId", Convert.ToString(BrnidG));
                    AddSqliteParam(da.SelectCommand, "@FromDt", date1);
                    AddSqliteParam(da.SelectCommand, "@ToDt", date2);
                    da.Fill(QblDs.Tables["PosBillFind"]);
                }
                Fenlevio.Reports.ReportForm frmrpt;
                frmrpt = new Fenlevio.Reports.ReportForm();
                cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string StrPrPth = GlobalClass.ActualPathForReports(BillPath);
                cryRpt.Load(StrPrPth);
                cryRpt.SetDataSource(QblDs.Tables["PosBillFind"]);

                frmrpt.crystalReportViewer1.ReportSource = cryRpt;
                frmrpt.crystalReportViewer1.Refresh();
                // Prints one copy, collated, pages 1 to 2 only. Later pages of a long day are not
                // printed.
                cryRpt.PrintToPrinter(1, true, 1, 2);
                cryRpt.Refresh();
            }
            catch { }
            finally
            {
                if (cryRpt != null)
                {
                    cryRpt.Close();
                    cryRpt.Dispose();
                }
            }
        }
    
        #endregion

        /// <summary>
        /// IsServer follows the checkbox, and the box hides itself after each change. It only
        /// appears again when lblBalance is double-clicked.
        /// </summary>
        private void chkServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkServer.Checked)
            {
                IsServer = true;
            }
            else
            {
                IsServer = false;
            }
            chkServer.Visible = false;
        }

        private void lblBalance_DoubleClick(object sender, EventArgs e)
        {
            chkServer.Visible = true;
        }

        /// <summary>
        /// Choosing a start day sets the end day to the next day. With the exclusive end in
        /// DailyPosPrint, the default report covers exactly one day. The day, month and year are
        /// joined without padding and passed through GlobalClass.d2ddDate before being parsed with
        /// GlobalClass.Formats.
        /// </summary>
        private void MskFDt_ValueChanged(object sender, EventArgs e)
        {

            string dt = MskFDt.Value.AddDays(1).Day + "/" + MskFDt.Value.AddDays(1).Month + "/" + MskFDt.Value.AddDays(1).Year;
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(dt), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

        }

        private void DGV_Sale_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DispTotQnt();
        }

        /// <summary>
        /// Item count sums ColQnty only for rows whose ColSType is 1. Tax sums ColTaxamt over every
        /// row. Rows with quantities 2 (type 1), 3 (type 2) and 1 (type 1) show "Total Items : 3".
        /// </summary>
        private void DispTotQnt()
        {
            double Qnt = 0;
            decimal TAmt = 0;
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null)
                {
                    if (Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value) == 1)
                    {
                        Qnt += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString());
                    }
                }
                // A null tax cell converts to 0 here, so rows without tax do not stop the total.
                TAmt = TAmt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
            }
            lblTotQty.Text = "Total Items : " + Qnt;
            txtTotalTax.Value = Convert.ToDouble(TAmt);
        }

        /// <summary>
        /// These option checkboxes each pass themselves to GlobalClass.CheckCheck on click, and
        /// nothing else.
        /// </summary>
        private void ChkSlman_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(ChkSlman);
        }

        private void chkMark_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkMark);
        }

        private void chkCsh2Crd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkCsh2Crd);
        }

        private void chkCrdt_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkCrdt);
        }

        private void chkPament_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkPament);
        }

        private void chkContact_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkContact);
        }

        private void chkScheme_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkScheme);
        }

        private void chkItemDisc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkItemDisc);
        }

        private void chkChangeRate_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkChangeRate);
        }

        private void chkF6Disc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkF6Disc);
        }

        /// <summary>
        /// Enter in the card-number box runs the same save as the amount box. An exception raised
        /// on this thread shows "Error1 Pos". Exceptions thrown inside SaveData's worker threads do
        /// not reach this catch.
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try { SaveData(e); }
                catch { MessageBox.Show("Error1 Pos ", "Error"); }
            }
        }

        private void txtTotAmt_TextChanged(object sender, EventArgs e)
        {
            RtnBtnDispPrice(txtTotAmt.Text.ToString());
        }

        /// <summary>
        /// Runs after each row is painted, so Refresh1 runs once per visible row on every repaint
        /// of the grid.
        /// </summary>
        private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// Emptying the contact box also clears GlbMobNo. Other edits leave it unchanged.
        /// </summary>
        private void txt_ContactNo_TextChanged(object sender, EventArgs e)
        {
            if (txt_ContactNo.Text == "")
            {
                GlbMobNo = "";
            }
            return; 
        }

        /// <summary>
        /// The LstFocus flags record which input had focus last. Entering the amount box clears the
        /// other three flags but leaves LstFocusAmt as it was.
        /// </summary>
        private void txtReceiveAmt_Enter(object sender, EventArgs e)
        {
            LstFocusMob = false;
            LstFocusDisP = false;
            LstFocusDisAmt = false;
        }

        private void txt_ContactNo_Enter(object sender, EventArgs e)
        {
            LstFocusMob = true;
            LstFocusAmt = false;
            LstFocusDisP = false;
            LstFocusDisAmt = false;
        }

        private void txtDiscP_Enter(object sender, EventArgs e)
        {
            LstFocusDisP = true;
            LstFocusAmt = false;
            LstFocusMob = false;
            LstFocusDisAmt = false;
        }

        private void txtDiscAmt_Enter(object sender, EventArgs e)
        {
            LstFocusDisAmt = true;
            LstFocusDisP = false;
            LstFocusAmt = false;
            LstFocusMob = false;
        }

        private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// An emptied discount box is reset to "0" on leaving, together with its global, so later
        /// parses of the text do not see an empty string.
        /// </summary>
        private void txtDiscP_Leave(object sender, EventArgs e)
        {
            if (txtDiscP.Text == "")
            {
                GlbDisPerAll = "0";
                txtDiscP.Text = "0";
            }
        }

        private void txtDiscAmt_Leave(object sender, EventArgs e)
        {
            if (txtDiscAmt.Text == "")
            {
                GlbDisAmt = "0";
                txtDiscAmt.Value = 0;
            }
        }

        /// <summary>
        /// A right click shows the day's local sales for the date in txtCurDt, one line per payment
        /// type, for example "Cash : Invoices : 12 Amount : 5430.5". Nothing is shown when the day
        /// has no sales.
        /// </summary>
        private void lblTotal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string Dt = GlobalClass.YYYY_MM_DD(txtCurDt);
                DataTable dt = new DataTable();
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                // cacr 2 is labelled Cash, 1 Credit and 3 Card. Any other value gives an empty
                // Type. Only vctype 1 with status 0 is counted, and amounts are rounded to 2
                // places.
                string summaryQuery = "select case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',  count(*) as 'Total Invoice'," +
                    "round(sum(invamt),2) as 'Amount' from invmaster where invdt = @InvDt and vctype = 1 and status=0 group by invdt, cacr";
                da = new SQLiteDataAdapter(summaryQuery, con);
                AddSqliteParam(da.SelectCommand, "@InvDt", Dt);
                da.Fill(dt);
                string Alert = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Alert == "")
                    {
                        Alert = dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")].ToString();
                    }
                    else
                    {
                        Alert = Alert + "\n" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")].ToString();
                    }
                }
                if (Alert != "")
                {
                    MessageBox.Show(Alert);
                }
            }
        }

        private delegate void MyDelegate();

        /// <summary>
        /// Passes a fresh 9999-slot array to GlobalClass.SaleUpLoad, then closes the progress form.
        /// </summary>
        private void UploadData()
        {
            str = new string[9999];
            GlobalClass.SaleUpLoad("InvUpload.txt", "InvUploadSrv.txt", InvType, false, "", "0", "", str, "", "" + "");
            // Invoke runs ProgFrmClose on the thread that owns the form and waits for it, so prg1
            // is closed on its own UI thread.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// GlobalClass.SaleType is set before the upload dialog opens, so the dialog can read the
        /// current sale type.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Admin.UpldSalesData frm = new Admin.UpldSalesData();
            frm.ShowDialog();
        }

        /// <summary>
        /// Acts only while ColSalesMan1 is visible. A clicked code is copied into the current sale
        /// row with its slmid, and an empty cell clears the row's salesman. Either way, focus
        /// returns to an empty barcode box with focpos and cnt reset.
        /// </summary>
        private void DGV_Smen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {
                if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value != null)
                {
                    SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                    // The code must exist in SalesMenDt, because the first match is read without a
                    // length check.
                    DataRow[] drr = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                    slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString());
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
                else if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value == null)
                {
                    // An empty salesman cell stores "" and id "0" on the current row, and
                    // slmidGlobal becomes 0.
                    slmidGlobal = 0;
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = "";
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
            }
        }

        /// <summary>
        /// Same assignment as a click but triggered by entering a cell. It also selects the row's
        /// ColSMan cell. An empty cell is ignored here instead of clearing the salesman.
        /// </summary>
        private void DGV_Smen_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {

                if (DGV_Smen.Rows.Count > 0 && DGV_Sale.Rows.Count > 0)
                {
                    if (DGV_Smen.CurrentCell.Value != null)
                    {
                        SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                        DataRow[] drr = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                        slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString());
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                        txtBarcdPrd.Focus();
                        focpos = 0;
                        cnt = 0;
                        txtBarcdPrd.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Lists salesmen that have a code, narrowed by the typed name when the box has text. Any
        /// exception during filtering or grid setup is dropped.
        /// </summary>
        private void txtSMan_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.SalesMenDt);
            try
            {
                if (txtSMan.Text != "")
                {
                    gbstr = txtSMan.Text.Trim();
                    // Typed text becomes a prefix match on the salesman name, its quotes doubled.
                    dv.RowFilter = "SmanCode <> '' And salesman Like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    dv.RowFilter = "SmanCode <> ''";
                    dv.Sort = "salesman";
                }
                DGV_Smen.DataSource = dv;
                // Sort is set after binding and replaces the salesman sort chosen above, so the
                // grid always ends up sorted by SmanCode.
                dv.Sort = "SmanCode";
                if (DGV_Smen.Rows.Count > 0)
                {
                    expandablePanel1.Expanded = false;

                    GlobalClass.DgvSMCustom(DGV_Smen, true);
                    // Hiding ColSalesMan1 makes the CellClick and CellEnter handlers do nothing
                    // until that column is shown again.
                    DGV_Smen.Columns["ColSalesMan1"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan2"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan3"].Visible = false;
                }
            }
            catch { }

        }
    }
}
