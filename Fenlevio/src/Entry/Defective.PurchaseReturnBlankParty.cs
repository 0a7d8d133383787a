/*
 * Turns the ticked rows of the dgvExp grid into one purchase-return voucher in SQL Server, running
 * every command on the shared GlobalClassSqlSev.Sqlcon connection, which must already be open
 * because commands execute on it directly. Data goes from the grid into the DataTable dt1, then
 * into one invmaster header whose identity becomes the form-wide SysnoGlobal, then into one
 * invtran line per ticked row, all inside one local transaction. The ins_InvTran trigger is
 * removed before that transaction and rebuilt from inline T-SQL in the finally block, so it is
 * missing only while the voucher is written. The updstk call and the grid reload run only if
 * neither the try nor the finally threw.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using Fenlevio;
using DevComponents.DotNetBar;
using System.Media;

namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        /// <summary>
        /// Builds one purchase-return voucher from the ticked rows of dgvExp. It drops the invtran
        /// trigger, writes the voucher header and its lines, puts the trigger back in place, reruns
        /// the branch stock recalculation and reloads the grid. The header, counter and lines
        /// share one transaction. If a step throws, that transaction is rolled back and the
        /// trigger is still put back before the error is passed on.
        /// </summary>
        private void PurchaseReturnBlankParty()
        {
            SqlCommand cmd = new SqlCommand();
            // Looks the trigger up by name in dbo.sysobjects. SqlDataAdapter.Fill opens and closes
            // the connection itself only when it is closed, so this lookup works either way, but
            // the ExecuteNonQuery calls that follow need Sqlcon already open.
            SqlDataAdapter da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_invtran'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // The drop runs before BeginTransaction, so the rollback in catch does not undo
                // it; only the finally block puts the trigger back. While it is gone, inserts and
                // updates on invtran from any session on this database skip the trigger's stock
                // and tax work.
                cmd = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
            }
            // Declared outside try so that catch can test it: it stays null when the failure
            // happens before BeginTransaction is reached.
            SqlTransaction tran = null;
            try
            {
            String slno;
            // One date string, built from the local clock, fills every date column of the header
            // except chdt, which takes the server's getdate() instead.
            string date = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
            DataTable dt1 = new DataTable();
            dgvExp.Refresh();

            // dt1 holds every grid row, ticked or not. The loop below walks all of them and checks
            // the tick on the grid itself, so values are parsed even for rows that are not
            // written.
            dt1 = GlobalClass.DgvToDt(dgvExp);
            String[] selectedColumns1 = new[] { "expfn_sysid", "ChkSelect","SupplName","Town" }; // Specify the columns you want to select
            DataView dv1 = new DataView(dt1);
            DataTable bilTable = new DataTable();
            bilTable = dv1.ToTable(true, selectedColumns1);
            DataRow[] foundRows1 = bilTable.Select("ChkSelect='1'");
            // The header gets an empty name and town, so the voucher row carries no party text.
            String name ="";
            string town ="";
            // GetBillNo is called before BeginTransaction. The value it returns fills both sys and
            // invno of the header, and its argument 10 is the same number written into vctype.
            String billNo = GlobalClass.GetBillNo(10);
            // From here on, every command on Sqlcon must carry tran. ADO.NET rejects a command on
            // a connection that has a pending local transaction when the command's Transaction is
            // not set, which is why the lookup adapter inside the loop is given tran too.
            tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            // Three statements run as one batch: the header insert, the PURCHRETURN counter
            // increment for this branch, and scope_identity(). The update inserts no row, so
            // scope_identity() still returns the identity made by the header insert, and that
            // value keys every line below. If any later step fails, the counter increment is
            // rolled back together with the header.
            cmd = new SqlCommand("insert into invmaster (name,town,sys,invno,vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,fn_sysid,cacr,drnote,crnote,invform) " +
                           "values (@name,@town,@billno,@billno,'10',@acyear,@usrid,@brnid,@date,@date,@date,@date,getdate(),@date,@date,@date,'0','1',' ',' ','1');" +
                           "update SysInfo set VchCounter=VchCounter+1 where VchName='PURCHRETURN' and BrnId=@brnid;" +
                           "select scope_identity()", GlobalClassSqlSev.Sqlcon, tran);
            // name and town are both empty strings here, so the header columns receive empty text
            // and not NULL.
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@town", town);
            // Every header value is passed as a string through AddWithValue, and SQL Server
            // converts it to the column type. A value that does not convert makes the batch fail,
            // and control goes to catch.
            cmd.Parameters.AddWithValue("@billno", "" + billNo);
            cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            cmd.Parameters.AddWithValue("@usrid", "" + GlobalClass.GlobalUserID);
            cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@date", "" + date);

            // ExecuteScalar returns the identity as a decimal. Its text, for example 1234, becomes
            // the sysno shared by the header and all of its lines.
            slno = cmd.ExecuteScalar().ToString();
            // SysnoGlobal is a field of the form, not a local. The line inserts read their sysno
            // from it, and the finally block resets it to 0 whatever the outcome.
            SysnoGlobal = slno.ToString();
            // Serial numbers follow the grid position and not the count of ticked rows. With only
            // rows 0 and 2 ticked, the two lines get slno 1 and 3.
            for (int j = 0; j < dt1.Rows.Count; j++)
            {
                int slNo = j + 1;
                string batchno = dt1.Rows[j]["batchno"].ToString();
                // Only a value of exactly five characters is kept. A four-character value, an
                // empty cell or anything longer is stored as 00/00.
                string expmnth = dt1.Rows[j]["expmnth"].ToString().Trim(); if (expmnth.Length != 5) expmnth = "00/00";  //checking for exp date fromat month and year ex:08/08
                // mrp and prate stay as grid text unless the tax lookup below replaces them. prate
                // is also parsed for the amount, so an empty rate throws and aborts the voucher.
                string mrp = dt1.Rows[j]["Mrp"].ToString();
                string prate = dt1.Rows[j]["prate"].ToString();
                // The quantity returned is closing stock plus the adjustment column: clstk 10 and
                // adjstk -2 give 8. An empty or non-numeric cell in any grid row, ticked or not,
                // makes Convert.ToDecimal throw, and the whole voucher is rolled back.
                string qty = ((Convert.ToDecimal(dt1.Rows[j]["clstk"].ToString()) + Convert.ToDecimal(dt1.Rows[j]["adjstk"].ToString()))).ToString();
                string batchid = dt1.Rows[j]["batchid"].ToString();
                string unitid = dt1.Rows[j]["UnitId"].ToString();
                string expsysid = dt1.Rows[j]["ExpFn_Sysid"].ToString();
                string taxid1 = dt1.Rows[j]["staxid"].ToString();
                // A tax id of "0" starts a lookup of the batch's own purchase rate, MRP and
                // stock-group tax id. The comparison is on text, so a value such as "0.0" does not
                // match.
                if (taxid1 == "0")
                {
                    DataTable tdt = new DataTable();
                    da = new SqlDataAdapter("select batchinfo.prate,batchinfo.mrp,batchinfo.stkgrpid,stkgroup.staxid from batchinfo,stkgroup where stkgroup.stkgrpid = batchinfo.stkgrpid and batchinfo.batchid=@batchid ", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                    // Required because Sqlcon has a pending transaction; without it, Fill throws.
                    // Running inside tran also means the read takes part in that transaction.
                    da.SelectCommand.Transaction = tran;
                    da.Fill(tdt);
                    // When the batch is found, its tax id, rate and MRP replace the grid values.
                    // When no batch matches, the grid values and tax id 0 stay.
                    if (tdt.Rows.Count > 0)
                    {
                        taxid1 = tdt.Rows[0]["staxid"].ToString();
                        prate = tdt.Rows[0]["prate"].ToString();
                        mrp = tdt.Rows[0]["mrp"].ToString();
                    }
                }
                // The percentages are inserted as text but also parsed for the amounts, so a blank
                // dper or sqper throws and aborts the voucher.
                string dper = dt1.Rows[j]["dper"].ToString();
                string sqper = dt1.Rows[j]["sqper"].ToString();
                string nrt = dt1.Rows[j]["nrt"].ToString();
                // The gross amount is rate times quantity, and each discount is a percentage of
                // that gross. For example, prate 12.50 and qty 8 give amt 100; dper 5 then gives
                // disamt 5, and sqper 2 gives sqamt 2.
                decimal amt = Convert.ToDecimal(prate) * Convert.ToDecimal(qty);
                decimal disamt = 0;
                // Only a positive percentage produces a discount. Zero or a negative percentage
                // leaves disamt at 0.
                if (Convert.ToDecimal(dper) > 0)
                {
                    disamt = amt * (Convert.ToDecimal(dper) / 100);
                }
                decimal sqamt = 0;
                if (Convert.ToDecimal(sqper) > 0)
                {
                    sqamt = amt * (Convert.ToDecimal(sqper) / 100);
                }

                // The grid's invno and invdate travel with the line as chlno and chldt.
                string chNo = dt1.Rows[j]["invno"].ToString();
                // With no invoice date, this default text is passed unconverted. A filled date is
                // passed through DDMMYYYY2YYYYMMDD before it is stored.
                string chdt = "01/01/1900";
                if (dt1.Rows[j]["invdate"].ToString() != "")
                {
                    chdt = GlobalClass.DDMMYYYY2YYYYMMDD(dt1.Rows[j]["invdate"].ToString());


                }

                // Grid row j is paired with dt1 row j, so this relies on DgvToDt keeping the
                // grid's rows in the same number and order. A null cell, or any value other than
                // 1, counts as not ticked; for such a row only the header update below runs.
                if (dgvExp.Rows[j].Cells["ChkSelect"].Value != null && dgvExp.Rows[j].Cells["ChkSelect"].Value.ToString() == "1")
                {
                    // The line is stored with stype 12, and the gross amt goes into rq, not amt.
                    // The trailing update sets slmid to 0 on every line of this sysno, so each
                    // insert touches the earlier lines again. Because the trigger is gone, no tax
                    // columns or net amt are computed for these rows at insert time.
                    cmd = new SqlCommand("insert into invtran (slno,batchno,unitid,mrp,Prate,disper,disamnt,sqper,sqamt,expmnth,qty,rq,stype,Usrid,brnid,batchid,sysno,Taxid,chlno,chldt) values (" +
                      "@slno,@batchno,@unitid,@mrp,@prate,@dper,@disamt,@sqper,@sqamt,@expmnth,@qty,@amt,'12',@usrid,@brnid,@batchid,@sysno,@taxid,@chlno,@chldt);update invtran set slmid=0 where sysno= @sysno;", GlobalClassSqlSev.Sqlcon, tran);
                    cmd.Parameters.AddWithValue("@slno", slNo);
                    cmd.Parameters.AddWithValue("@batchno", batchno);
                    cmd.Parameters.AddWithValue("@unitid", unitid);
                    cmd.Parameters.AddWithValue("@mrp", mrp);
                    cmd.Parameters.AddWithValue("@prate", prate);
                    cmd.Parameters.AddWithValue("@dper", dper);
                    cmd.Parameters.AddWithValue("@disamt", disamt);
                    cmd.Parameters.AddWithValue("@sqper", sqper);
                    cmd.Parameters.AddWithValue("@sqamt", sqamt);
                    cmd.Parameters.AddWithValue("@expmnth", expmnth);
                    cmd.Parameters.AddWithValue("@qty", qty);
                    cmd.Parameters.AddWithValue("@amt", amt);
                    cmd.Parameters.AddWithValue("@usrid", "" + GlobalClass.GlobalUserID);
                    cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@batchid", batchid);
                    // SysnoGlobal still holds the identity text read after the header insert, so
                    // every line joins that header.
                    cmd.Parameters.AddWithValue("@sysno", "" + SysnoGlobal);
                    cmd.Parameters.AddWithValue("@taxid", taxid1);
                    cmd.Parameters.AddWithValue("@chlno", chNo);
                    cmd.Parameters.AddWithValue("@chldt", "" + chdt);

                    // CommandTimeout is in seconds, so each line insert may run for up to 6000
                    // seconds before it fails.
                    cmd.CommandTimeout = 6000;
                    cmd.ExecuteNonQuery();
                }
                // This update sits inside the loop, so it runs once per grid row with the same
                // effect each time. When the grid has no rows, it never runs and invtype keeps
                // whatever value the header insert left.
                cmd = new SqlCommand("update invmaster set invtype=0 where sysno= @sysno;", GlobalClassSqlSev.Sqlcon, tran);
                cmd.Parameters.AddWithValue("@sysno", "" + SysnoGlobal);

                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();
            }
            // Commit makes the header, the counter increment and the lines permanent together. If
            // no row was ticked, the header and counter increment still commit, with no lines.
            tran.Commit();
            }
            catch
            {
                // tran.Connection becomes null once a transaction has been committed or rolled
                // back, so this check avoids rolling back twice. tran is null when the failure
                // came before BeginTransaction.
                if (tran != null && tran.Connection != null) tran.Rollback();
                // Rethrows with the original stack. The finally block still runs first, so the
                // trigger is restored before the caller sees the error, while updstk and LoadExp
                // after the finally are skipped.
                throw;
            }
            finally
            {
            // The shared sysno is cleared when the voucher step ends, so later code in the form
            // does not attach rows to this voucher.
            SysnoGlobal = "0";
            // The trigger is looked up again because the drop at the start ran only if it existed.
            // The finally block runs after commit or rollback, so the alter or create is outside
            // tran. If this step throws, its exception replaces any error being rethrown from
            // catch.
            da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
            dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // The trigger body sets @Action to I, U or D from the inserted and deleted sets
                // and copies one row of each into variables. On U or D, when the batch, qty, free
                // or stype changed, it reverses the old row's effect on batchinfo and stockInfo.
                // It then recomputes the tax columns and amt of the inserted rows through
                // dbo.txcal, using the taxinfo set whose frmdt to todt range covers the header
                // invdt, with a todt of 1900-01-01 read as open up to getdate(). Last, it applies
                // the new row's stock effect when something changed or on insert.
                cmd = new SqlCommand("alter trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
 " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
	"\t@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
	"\t@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
	"\t@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
	"\t@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
	"\t@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
	"\t@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
	"\t@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
	"\t@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
	"\t@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
	"\t@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
" begin \n" +
"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
    "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                         "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                     "                     END) \n" +
	" \t-- SELECT * INTO #ins FROM INSERTED \n" +
	"\t --SELECT * INTO #del FROM deleted \n" +
    "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
		"\t\t@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
		"\t\t@dbatch = i.batchno FROM DELETED i  \n" +
	"\t select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
		"\t\t@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
		"\t\t@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
		"\t\t@ibatch = i.batchno  FROM inserted i \n" +
	"\tselect @nmdec  = nmdec from Company where brnid = @brnid \n" +
	"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t --if @dbatid <> @ibatid \n" +
	"\t --begin \n" +
		"\t\t--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
		"\t\t--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
		"\t\t--if @dsprd <> @isprd \n" +
		"\t\t--begin \n" +
		"\t\t--\tselect @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
		"\t\t--\tselect @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
		"\t\t--end \n" +
	"\t --end \n" +
	"\t if @action ='D' \n" +
	"\t --begin  \n" +
	"\t\t-- SET NOCOUNT ON;  \n" +
	"\t\t-- EXECUTE  \n" +
	"\t-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' \t \n" +
	"\t --end  \n" +
    "\t print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t if @action ='D' or @action ='U'   \n" +
	"\t\tbegin  \n" +
	    "\t\t if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
		"\t\t begin  \n" +
		"\t\t select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
				"\t\t\t\t @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
				"\t\t\t\t @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
				"\t\t\t\t @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
			"\t\t\t set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
			"\t\t\t when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
			"\t\t\t set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
				"\t\t\t\twhen @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
			"\t\t\t update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
				"\t\t\t\t cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
				"\t\t\t\t @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
			"\t\t\t update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
				"\t\t\t\tcldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
				"\t\t\t\t@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
		"\t\tend  \n" +
	"\t end \t print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	" \t set @tqty  = 0 \n" +
	"\t set @tdqty = 0 \n" +
	"\t select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
		"\t\t@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
		"\t\t@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
		"\t\t@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid\tFROM inserted i \n" +
	"\tprint @vctype \n" +
	"\tprint 'vctype' \n" +
	"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
		"\t\tsaltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
		"\t\tothtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
		"\t\tinvtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
		"\t\telse invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
		"\t\t@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
		"\t\telse invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
		"\t\t@vctype = x.vctype, @macid = x.MacAbr from \n" +
	"\t (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
		"\t\tcase when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
		"\t\t i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
		"\t\tcase when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
		"\t\tcase when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
		"\t\tdbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
		"\t\tFROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
			"\t\t\tsum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
			"\t\t\tsum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
			"\t\t\tsum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
			"\t\t\tsum(case when txorder = 1 then taxon else 0 end) taxon1,\t\t\t\n" +
			"\t\t\tsum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
			"\t\t\tsum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
			"\t\t\tsum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
			"\t\t\tsum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
			"\t\t\tsum(case when txorder = 2 then taxon else 0 end) taxon2,\t\t\t\n" +
			"\t\t\tsum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
			"\t\t\tsum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
			"\t\t\tsum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
			"\t\t\tsum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
			"\t\t\tsum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
 			" \t\t\tsum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
			"\t\t\tsum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
			"\t\t\tsum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
			"\t\t\tsum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
			"\t\t\tsum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
			"\t\t\tgroup by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
		"\t\tand (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
		"\t\twhere Invtran.sysrec = x.sysrec \n" +
		"\t\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
 	" \tif (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
		"\t\t begin  \n" +
			"\t\t\t set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
				"\t\t\t\twhen @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
			"\t\t\t set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
				"\t\t\t\twhen @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
			"\t\t\tupdate Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
				"\t\t\t\tcldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
			"\t\t\tif @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
			"\t\t\tbegin  \n" +
				"\t\t\t\tupdate Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
			"\t\t\tend \n" +
			"\t\t\t update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
			"\t\t\t update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
				"\t\t\t\tcldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
				"\t\t\t\t@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
		"\t\tend \n" +
		"\t\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
			"\t\t\tif @Action ='U' \n" +
			"\t\t\tbegin \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
				"\t\t\t\tif @sysprd <> @dsprd  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
				"\t\t\t\tif @dbatid <> @batchid and @sysprd = @dsprd \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
				"\t\t\t\tif @dqty <> @iqty  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
				"\t\t\t\tif @drate <> @irate\t\t\t\t\n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
				"\t\t\t\tif @dtype <> @itype  \n" +
                "             declare @dctype varchar(20), @ictype varchar(20) \n" +
                "            select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                "            select @ictype = stkrem  from stktype where stktype = @itype   \n" +
				"     set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
				"\t\t\t\tif @ddisrt <> @idisrt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
				"\t\t\t\tif @ddisamt <> @idisamt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
				"\t\t\t\tif @damt <> @iamt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
			"\t\t\tend \n" +
			"\t\t\tif @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
			"\t\t\tif @sysno = 0 \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
			"\t\t\t--if LEN(@lgrmrk)>10   \n" +
                     "\t\t\t-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
 " end;", GlobalClassSqlSev.Sqlcon);
                // Trigger creation uses the same 6000-second limit as the voucher statements.
                cmd.CommandTimeout = 6000;
                // The full trigger text is stored in GlobalClass.GlobalQry before it runs, so the
                // text is still there if the alter throws.
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            else
            {
                // After the drop at the start, the lookup normally finds nothing, so this create
                // runs; its body matches the alter text, and either path leaves the same trigger.
                // On insert, an stype of 5 or less subtracts from clstk and 6 to 10 adds to it,
                // while 3 or 11 adds to cldfstk and cldstk and 12 to 14 subtracts from them. An
                // stype 12 line with qty 8 and free 0 therefore leaves clstk alone and lowers
                // cldfstk and cldstk by the dbo.q2l value of 8.
                cmd = new SqlCommand("create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
 " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
	"\t@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
	"\t@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
	"\t@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
	"\t@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
	"\t@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
	"\t@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
	"\t@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
	"\t@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
	"\t@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
	"\t@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
" begin \n" +
"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
    "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                         "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                     "                     END) \n" +
	" \t-- SELECT * INTO #ins FROM INSERTED \n" +
	"\t --SELECT * INTO #del FROM deleted \n" +
    "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
		"\t\t@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
		"\t\t@dbatch = i.batchno FROM DELETED i  \n" +
	"\t select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
		"\t\t@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
		"\t\t@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
		"\t\t@ibatch = i.batchno  FROM inserted i \n" +
	"\tselect @nmdec  = nmdec from Company where brnid = @brnid \n" +
	"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t --if @dbatid <> @ibatid \n" +
	"\t --begin \n" +
		"\t\t--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
		"\t\t--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
		"\t\t--if @dsprd <> @isprd \n" +
		"\t\t--begin \n" +
		"\t\t--\tselect @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
		"\t\t--\tselect @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
		"\t\t--end \n" +
	"\t --end \n" +
	"\t if @action ='D' \n" +
	"\t --begin  \n" +
	"\t\t-- SET NOCOUNT ON;  \n" +
	"\t\t-- EXECUTE  \n" +
	"\t-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' \t \n" +
	"\t --end  \n" +
    "\t print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t if @action ='D' or @action ='U'   \n" +
	"\t\tbegin  \n" +
	    "\t\t if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
		"\t\t begin  \n" +
		"\t\t select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
				"\t\t\t\t @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
				"\t\t\t\t @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
				"\t\t\t\t @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
			"\t\t\t set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
			"\t\t\t when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
			"\t\t\t set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
				"\t\t\t\twhen @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
			"\t\t\t update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
				"\t\t\t\t cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
				"\t\t\t\t @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
			"\t\t\t update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
				"\t\t\t\tcldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
				"\t\t\t\t@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
		"\t\tend  \n" +
	"\t end \t print CONVERT(varchar, SYSDATETIME(), 121) \n" +
	" \t set @tqty  = 0 \n" +
	"\t set @tdqty = 0 \n" +
	"\t select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
		"\t\t@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
		"\t\t@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
		"\t\t@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid\tFROM inserted i \n" +
	"\tprint @vctype \n" +
	"\tprint 'vctype' \n" +
	"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
	"\t update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
		"\t\tsaltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
		"\t\tothtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
		"\t\tinvtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
		"\t\telse invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
		"\t\t@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
		"\t\telse invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
		"\t\t@vctype = x.vctype, @macid = x.MacAbr from \n" +
	"\t (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
		"\t\tcase when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
		"\t\t i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
		"\t\tcase when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
		"\t\tcase when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
		"\t\tdbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
		"\t\ttaxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
		"\t\tFROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
			"\t\t\tsum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
			"\t\t\tsum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
			"\t\t\tsum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
			"\t\t\tsum(case when txorder = 1 then taxon else 0 end) taxon1,\t\t\t\n" +
			"\t\t\tsum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
			"\t\t\tsum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
			"\t\t\tsum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
			"\t\t\tsum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
			"\t\t\tsum(case when txorder = 2 then taxon else 0 end) taxon2,\t\t\t\n" +
			"\t\t\tsum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
			"\t\t\tsum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
			"\t\t\tsum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
			"\t\t\tsum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
			"\t\t\tsum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
 			" \t\t\tsum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
			"\t\t\tsum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
			"\t\t\tsum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
			"\t\t\tsum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
			"\t\t\tsum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
			"\t\t\tgroup by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
		"\t\tand (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
		"\t\twhere Invtran.sysrec = x.sysrec \n" +
		"\t\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
 	" \tif (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
		"\t\t begin  \n" +
			"\t\t\t set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
				"\t\t\t\twhen @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
			"\t\t\t set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
				"\t\t\t\twhen @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
			"\t\t\tupdate Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
				"\t\t\t\tcldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
			"\t\t\tif @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
			"\t\t\tbegin  \n" +
				"\t\t\t\tupdate Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
			"\t\t\tend \n" +
			"\t\t\t update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
			"\t\t\t update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
				"\t\t\t\tcldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
				"\t\t\t\t@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
		"\t\tend \n" +
		"\t\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
			"\t\t\tif @Action ='U' \n" +
			"\t\t\tbegin \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
				"\t\t\t\tif @sysprd <> @dsprd  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
				"\t\t\t\tif @dbatid <> @batchid and @sysprd = @dsprd \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
				"\t\t\t\tif @dqty <> @iqty  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
				"\t\t\t\tif @drate <> @irate\t\t\t\t\n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
				"\t\t\t\tif @dtype <> @itype  \n" +
                "             declare @dctype varchar(20), @ictype varchar(20) \n" +
                "            select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                "            select @ictype = stkrem  from stktype where stktype = @itype   \n" +
				"     set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
				"\t\t\t\tif @ddisrt <> @idisrt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
				"\t\t\t\tif @ddisamt <> @idisamt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
				"\t\t\t\tif @damt <> @iamt  \n" +
					"\t\t\t\t\tset @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
			"\t\t\tend \n" +
			"\t\t\tif @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
			"\t\t\tif @sysno = 0 \n" +
				"\t\t\t\tset @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
			"\t\t\t--if LEN(@lgrmrk)>10  \n" +
                     "\t\t\t-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
"\tprint CONVERT(varchar, SYSDATETIME(), 121) \n" +
 " end;", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                // Like the alter branch, this runs on Sqlcon without a transaction, so a created
                // trigger stays in place even when the voucher was rolled back.
                cmd.ExecuteNonQuery();
            }
            }
            // This is reached only when neither the try nor the finally threw, and it runs after
            // the trigger is back in place. It runs on Sqlcon without a transaction, so it is not
            // part of the committed voucher.
            string sql = "exec updstk @brnid,@acyear";
            cmd = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
            // Branch and year are passed as strings, as in the header insert, and SQL Server
            // converts them to the procedure's parameter types.
            cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            // Its 60000-second limit is ten times the 6000 seconds given to the other statements.
            cmd.CommandTimeout = 60000;
            cmd.ExecuteNonQuery();
          
            // dt1 was copied from the grid before any write, so replacing the grid contents here
            // has no effect on the voucher already committed.
            LoadExp();

        }
    }
}
