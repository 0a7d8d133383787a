/*
 * Creates purchase-return bills from the ticked rows of the dgvExp grid on the Defective form.
 * Each supplier id with at least one ticked row gets one invmaster header of voucher type 10, and
 * each of that supplier's ticked rows becomes one invtran line with stock type 12. PurchaseReturn
 * first drops the ins_invtran trigger on Invtran so these inserts run without it, then puts the
 * trigger back with alter or create, runs the updstk procedure for the current branch and account
 * year, and calls LoadExp. Its catch path also puts the trigger back. InvTranTrigger holds the
 * trigger's create text, and the method repeats the same trigger logic inline in its other three
 * trigger commands, all on the shared connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using SqlDataAdapter = System.Data.SqlClient.SqlDataAdapter;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        /// <summary>
        /// Turns a value into the string handed to AddWithValue. The global ids, the account year,
        /// the bill number, the header id and the dates all pass through here, so each reaches SQL
        /// Server as a string parameter, and the server converts it to the type of the invmaster or
        /// invtran column when the row is written.
        /// </summary>
        private static string ParamText(object value)
        {
            // Convert.ToString(object) gives an empty string for null instead of throwing. For
            // other values it uses the current culture, so a decimal such as 12.5 is written with
            // that culture's decimal separator.
            return Convert.ToString(value);
        }

        /// <summary>
        /// The invtran trigger (each bill line's taxes and amount, and the batch and product stock it
        /// moves), as PurchaseReturn's create branch puts it back; Program.DatabaseCreate creates it
        /// from this text on a new company.
        /// </summary>
        internal static readonly string InvTranTrigger = "create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
                        "	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
                        "@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
                        "	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
                        "	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
                        "	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
                        "	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
                        "@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
                        "@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
                        "@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
                        "	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
                        "begin \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                        "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                        "                     END) \n" +
                        " 	-- SELECT * INTO #ins FROM INSERTED \n" +
                        "	 --SELECT * INTO #del FROM deleted \n" +
                        "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
                        "		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@dbatch = i.batchno FROM DELETED i  \n" +
                        " 	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
                        "		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
                        "		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@ibatch = i.batchno  FROM inserted i \n" +
                        "	select @nmdec  = nmdec from Company where brnid = @brnid \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 --if @dbatid <> @ibatid \n" +
                        "	 --begin \n" +
                        "		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
                        "		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
                        "		--if @dsprd <> @isprd \n" +
                        "		--begin \n" +
                        "		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
                        "		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
                        "		--end \n" +
                        "	 --end \n" +
                        "	 if @action ='D' \n" +
                        "	 --begin  \n" +
                        "		-- SET NOCOUNT ON;  \n" +
                        "		-- EXECUTE  \n" +
                        "	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' 	 \n" +
                        "	 --end  \n" +
                        "	 print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 if @action ='D' or @action ='U'   \n" +
                        "		begin  \n" +
                        "		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
                        "		 begin  \n" +
                        "		 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
                        "				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
                        "			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
                        "				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
                        "				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
                        "				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end  \n" +
                        "	 end " +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	 set @tqty  = 0 \n" +
                        "	 set @tdqty = 0 \n" +
                        "	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
                        "		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i \n" +
                        "	print @vctype \n" +
                        "	print 'vctype' \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
                        "		saltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
                        "		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
                        "		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@vctype = x.vctype, @macid = x.MacAbr from \n" +
                        "	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
                        "		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
                        "		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
                        "		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
                        "		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
                        "			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
                        "			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
                        "			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
                        "			sum(case when txorder = 1 then taxon else 0 end) taxon1,				 \n" +
                        "			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
                        "			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
                        "			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
                        "			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
                        "			sum(case when txorder = 2 then taxon else 0 end) taxon2,				 \n" +
                        "			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
                        "			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
                        "			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
                        "			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
                        "			sum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
                        "	 		sum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
                        "			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
                        "			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
                        "			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
                        "			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
                        "			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
                        "		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
                        "		where Invtran.sysrec = x.sysrec \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
                        "		 begin  \n" +
                        "			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
                        "				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
                        "				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
                        "			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
                        "			begin  \n" +
                        "				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
                        "			end \n" +
                        "			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
                        "				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 		if @Action ='U' \n" +
                        " 		begin \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
                        " 			if @sysprd <> @dsprd  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
                        " 			if @dbatid <> @batchid and @sysprd = @dsprd \n" +
                        " 				set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
                        " 			if @dqty <> @iqty  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
                        " 			if @drate <> @irate				 \n" +
                        " 				set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
                        "			if @dtype <> @itype  \n" +
                        " declare @dctype varchar(20), @ictype varchar(20) \n" +
                        "	select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                        "	select @ictype = stkrem  from stktype where stktype = @itype   \n" +
                        "set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
                        " 			if @ddisrt <> @idisrt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
                        " 			if @ddisamt <> @idisamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
                        " 			if @damt <> @iamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
                        " 		end \n" +
                        " 		if @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
                        " 		if @sysno = 0 \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
                        "		--if LEN(@lgrmrk)>10  \n" +
                        "		-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " end;";

        /// <summary>
        /// Writes the purchase-return bills for the ticked grid rows and keeps the Invtran trigger
        /// in place around that work. The order is: drop the trigger, insert one header and its
        /// lines per supplier, put the trigger back, run updstk, then reload with LoadExp. An
        /// exception anywhere in the try sends control to the catch. The catch only puts the
        /// trigger back, so updstk and LoadExp are not run on that path. Headers and lines already
        /// written by earlier commands are not removed by the catch.
        /// </summary>
        private void PurchaseReturn()
        {
            // These locals are declared outside the try so that the catch block can reuse da, src
            // and cmd for its own trigger check and trigger command.
            SqlDataAdapter da;
            // src receives the result of each sysobjects check; only its row count is read.
            DataTable src;
            // cmd is rebound many times: for the drop, the header batch, each line insert and the
            // final trigger command.
            SqlCommand cmd;
            // sda is rebound to a new fmaster lookup for each supplier.
            SqlDataAdapter sda;
            // Everything from the first trigger check to LoadExp runs inside this try. The catch
            // has no exception variable and does not rethrow, so once it restores the trigger the
            // method returns normally.
            try
            {
                // Looks the trigger up by name in dbo.sysobjects. Any returned row means an object
                // of that name exists.
                da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_invtran'", GlobalClassSqlSev.Sqlcon);
                src = new DataTable();
                // Fill opens no connection of its own here; it runs on the shared Sqlcon the other
                // commands use.
                da.Fill(src);
                // The drop runs only when a row came back. DROP TRIGGER on a missing trigger
                // raises an error and would send control to the catch before any bill is written.
                if (src.Rows.Count > 0)
                {
                    // With the trigger gone, the invtran inserts below do not run its per-line
                    // tax, amount and stock work. The trigger is put back after the loop, and
                    // updstk then runs once for the branch and year.
                    cmd = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                }
                // sda starts as an empty adapter and is replaced by the supplier lookup on each
                // pass that creates a bill.
                sda = new SqlDataAdapter();
                // Receives the first column of the first row the header batch returns, which is
                // the scope_identity() of the new invmaster row.
                object result;
                // One date string, built by GlobalClass.YYYY_MM_DD from the local date, is bound
                // to @dt. It fills invdt, rcvdt, duedt, chdt, orderdt, lrdt and formdt on every
                // header this call creates, while usrdt takes the server's getdate().
                string str = GlobalClass.YYYY_MM_DD(DateTime.Now);
                DataTable dt = new DataTable();
                // The grid is repainted and then copied into dt through GlobalClass.DgvToDt. All
                // grouping and line data below are read from dt, so columns such as expfn_sysid,
                // ChkSelect, batchno, clstk, adjstk and staxid must exist in that table.
                dgvExp.Refresh();
                dt = GlobalClass.DgvToDt(dgvExp);
                // These are the two columns that decide bills: the supplier id and the tick flag.
                string[] Colarry = { "expfn_sysid", "ChkSelect" };
                // The view gives access to ToTable, which can return distinct rows over chosen
                // columns.
                DataView view = new DataView(dt);
                DataTable distinctValues = new DataTable();
                // ToTable with distinct set to true keeps one row per different (expfn_sysid,
                // ChkSelect) pair and drops every other column. Example: grid rows (5,1), (5,1),
                // (7,0), (7,1) give (5,1), (7,0), (7,1).
                distinctValues = view.ToTable(true, Colarry);
                // Keeping only ChkSelect='1' leaves one row per supplier id that has at least one
                // ticked row. From the example above this leaves (5,1) and (7,1), so suppliers 5
                // and 7 each get one bill, and supplier 7's unticked row is left out.
                DataRow[] ex = distinctValues.Select("ChkSelect='1'");
                // There is one pass per supplier id. Each pass that creates a header also writes
                // all of that header's lines before the next supplier starts.
                for (int j = 0; j < ex.Length; j++)
                {
                    // A supplier id of "0" is skipped, so ticked rows without a supplier produce
                    // no bill. A DataRow name lookup falls back to a case-insensitive match when
                    // no exact match exists, so ExpFn_Sysid reads the expfn_sysid column. The
                    // ChkSelect test always holds after the Select above.
                    if (ex[j]["ExpFn_Sysid"].ToString() != "0" && ex[j]["ChkSelect"].ToString() == "1")
                    {
                        // Name and town stay empty when fmaster has no row for the supplier. The
                        // header is still inserted, carrying those empty values.
                        string name = "";
                        string town = "";
                        // Reads the supplier's fname and Town from fmaster, with the id bound as a
                        // parameter.
                        sda = new SqlDataAdapter("select fname,Town from fmaster where fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@fnsysid", ex[j]["ExpFn_Sysid"].ToString());
                        DataTable dtw = new DataTable();
                        sda.Fill(dtw);
                        // Only the first returned row is used if fmaster holds more than one row
                        // for the id.
                        if (dtw.Rows.Count > 0)
                        {
                            name = dtw.Rows[0]["fName"].ToString();
                            town = dtw.Rows[0]["Town"].ToString();
                        }
                        // Asks GlobalClass.GetBillNo for the next number of voucher type 10, the
                        // same type written into vctype below. The one value fills both the sys
                        // and invno columns through @vno.
                        string Vno = GlobalClass.GetBillNo(10);
                        // One batch does three things in order. It inserts the header with vctype
                        // 10, cacr 1, invform 1 and blank drnote and crnote. It raises VchCounter
                        // by one on the PURCHRETURN row of this branch, which GetBillNo can see on
                        // its next call. It then selects scope_identity(), the identity created by
                        // this insert in this scope, as the batch's only result set.
                        cmd = new SqlCommand("insert into invmaster (name,town,sys,invno,vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,fn_sysid,cacr,drnote,crnote,invform) values ("
                            + "@name,@town,@vno,@vno,'10',@acyear,@usrid,@brnid,@dt,@dt,@dt,getdate(),@dt,@dt,@dt,@dt,@fnsysid,'1',' ',' ','1');"
                            + " update SysInfo set VchCounter=VchCounter+1 where VchName='PURCHRETURN' and BrnId=@brnid;select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        // Supplier name and town are copied onto the header, so the bill keeps
                        // them even if fmaster changes later.
                        cmd.Parameters.AddWithValue("@name", name);
                        cmd.Parameters.AddWithValue("@town", town);
                        cmd.Parameters.AddWithValue("@vno", ParamText(Vno));
                        // Account year, user id and branch id come from GlobalClass globals. The
                        // same @brnid both tags the header and picks which SysInfo counter row is
                        // raised.
                        cmd.Parameters.AddWithValue("@acyear", ParamText(GlobalClass.GlobalAcYear));
                        cmd.Parameters.AddWithValue("@usrid", ParamText(GlobalClass.GlobalUserID));
                        cmd.Parameters.AddWithValue("@brnid", ParamText(GlobalClass.GlobalBrID));
                        // One parameter serves all seven date columns that take @dt.
                        cmd.Parameters.AddWithValue("@dt", ParamText(str));
                        // fn_sysid on the header is the supplier id this bill groups by.
                        cmd.Parameters.AddWithValue("@fnsysid", ex[j]["expfn_sysid"].ToString());
                        // ExecuteScalar returns the selected identity, because the insert and the
                        // update return no rows. If either statement fails, the exception goes to
                        // the catch and no header id is kept.
                        result = cmd.ExecuteScalar();
                        // SysnoGlobal is a field of the form, not a local. Every invtran line for
                        // this supplier reads it as @sysno, which ties the lines to the header
                        // just created.
                        SysnoGlobal = result.ToString();

                        // Holds the stock group of the current line. It is reassigned from each
                        // row's stkgrpid before that row's insert.
                        string itmgrpid = "0";
                        // Filters dt back to the ticked rows of this supplier. The rows keep their
                        // order in dt, and that order sets the serial numbers below.
                        DataRow[] Counter = dt.Select("expfn_sysid='" + ex[j]["ExpFn_Sysid"].ToString() + "' and ChkSelect='1'");
                        for (int i = 0; i < Counter.Length; i++)
                        {
                            // Serial numbers run 1, 2, 3 and so on within each bill and restart
                            // for every supplier. For three ticked rows of supplier 5, the lines
                            // get slno 1, 2 and 3.
                            int i1 = i + 1;
                            string batchno = Counter[i]["batchno"].ToString();
                            string expmnth = Counter[i]["expmnth"].ToString().Trim();
                            // The trimmed stkgrpid is written into the line's stkgrpid column. The
                            // batch lookup below also returns a stkgrpid, but that value does not
                            // replace this one.
                            itmgrpid = Counter[i]["stkgrpid"].ToString().Trim();
                            // Only a five-character value such as "03/26" is kept as the expiry
                            // month. An empty cell, "3/26" or "03/2026" all become "00/00". Trim
                            // runs first, so padding spaces do not change the length test.
                            if (expmnth.Length != 5)
                            {
                                expmnth = "00/00";
                            }
                            // MRP and purchase rate start from the grid. They are replaced from
                            // batchinfo when the row has no tax id.
                            string mrp = Counter[i]["Mrp"].ToString();
                            string rate = Counter[i]["prate"].ToString();
                            // The returned quantity is closing stock plus the adjustment column,
                            // each parsed with Convert.ToDecimal under the current culture. For
                            // clstk 10 and adjstk -2 the line returns 8. A blank cell in either
                            // column throws FormatException, which sends control to the catch.
                            string qty = (Convert.ToDecimal(Counter[i]["clstk"].ToString()) + Convert.ToDecimal(Counter[i]["adjstk"].ToString())).ToString();
                            // batchid links the line to its batchinfo row. The tax lookup below
                            // and the trigger's stock updates both key on it.
                            string batchid = Counter[i]["batchid"].ToString();
                            // unitid is stored on the line. The trigger reads it back when
                            // converting quantities through dbo.q2l and dbo.l2q.
                            string unitid = Counter[i]["UnitId"].ToString();
                            string expfn_sysid = Counter[i]["ExpFn_Sysid"].ToString();
                            string staxid = Counter[i]["staxid"].ToString();
                            // A tax id of "0" means the grid row carries no tax, so the batch's
                            // stock group supplies one.
                            if (staxid == "0")
                            {
                                DataTable dtm = new DataTable();
                                // Joins batchinfo to stkgroup on stkgrpid for this batch,
                                // returning the batch's prate and mrp together with the group's
                                // staxid.
                                da = new SqlDataAdapter("select batchinfo.prate,batchinfo.mrp,batchinfo.stkgrpid,stkgroup.staxid from batchinfo,stkgroup where stkgroup.stkgrpid = batchinfo.stkgrpid and batchinfo.batchid=@batchid ", GlobalClassSqlSev.Sqlcon);
                                da.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                                da.Fill(dtm);
                                // When the batch is found, its staxid, prate and mrp replace the
                                // grid values together. When it is not found, the line keeps the
                                // grid rate and mrp and the tax id "0".
                                if (dtm.Rows.Count > 0)
                                {
                                    staxid = dtm.Rows[0]["staxid"].ToString();
                                    rate = dtm.Rows[0]["prate"].ToString();
                                    mrp = dtm.Rows[0]["mrp"].ToString();
                                }
                            }
                            // The discount and scheme percentages are read as strings and parsed
                            // only where amounts are worked out. The same strings are stored
                            // unchanged in disper and sqper.
                            string disrt = Counter[i]["dper"].ToString();
                            string sper = Counter[i]["sqper"].ToString();
                            string pkgrt = Counter[i]["nrt"].ToString();
                            // This is the gross value before any discount: rate times quantity.
                            // For rate 12.50 and quantity 8 it is 100.00. It is stored in rq, the
                            // base the trigger uses for taxes and the line amount.
                            decimal amt = Convert.ToDecimal(rate) * Convert.ToDecimal(qty);
                            decimal disamt = 0;
                            // A percentage of 0 or below leaves the discount at 0. With amt 100
                            // and disrt 10, disamt is 100 × (10 / 100) = 10.
                            if (Convert.ToDecimal(disrt) > 0)
                            {
                                disamt = amt * (Convert.ToDecimal(disrt) / 100);
                            }
                            decimal sqamt = 0;
                            // The scheme amount is worked out the same way on the same gross
                            // value, not on what is left after the first discount. With amt 100
                            // and sper 5, sqamt is 5 whether or not a discount was taken.
                            if (Convert.ToDecimal(sper) > 0)
                            {
                                sqamt = amt * (Convert.ToDecimal(sper) / 100);
                            }
                            // The grid's invno becomes the line's chlno, so each returned line
                            // keeps the invoice number it came from.
                            string chlno = Counter[i]["invno"].ToString();
                            // This is the challan date used when the grid has no invoice date. It
                            // is passed to the server in this day/month/year text form.
                            string chldt = "01/01/1900";
                            if (Counter[i]["invdate"].ToString() != "")
                            {
                                // A present invoice date is converted by
                                // GlobalClass.DDMMYYYY2YYYYMMDD, so the grid text is expected in
                                // day-month-year order.
                                chldt = GlobalClass.DDMMYYYY2YYYYMMDD(Counter[i]["invdate"].ToString());
                            }
                            // Inserts the line with stype fixed at 12, then sets slmid to 0 on
                            // every line of this header. That includes lines written in earlier
                            // passes of this loop, so each pass rewrites slmid for the whole bill.
                            // Free quantity, the tax columns and amt are not given values in this
                            // insert.
                            cmd = new SqlCommand("insert into invtran (slno,batchno,unitid,mrp,Prate,disper,disamnt,sqper,sqamt,expmnth,qty,rq,stype,Usrid,brnid,batchid,sysno,Taxid,chlno,chldt,stkgrpid,usrdt) values ("
                              + "@slno,@batchno,@unitid,@mrp,@prate,@disper,@disamnt,@sqper,@sqamt,@expmnth,@qty,@rq,'12',@usrid,@brnid,@batchid,@sysno,@taxid,@chlno,@chldt,@stkgrpid,getdate());"
                              + "update invtran set slmid=0 where sysno= @sysno;", GlobalClassSqlSev.Sqlcon);
                            // slno is passed as an int, unlike the string values around it.
                            cmd.Parameters.AddWithValue("@slno", i1);
                            cmd.Parameters.AddWithValue("@batchno", batchno);
                            cmd.Parameters.AddWithValue("@unitid", unitid);
                            cmd.Parameters.AddWithValue("@mrp", mrp);
                            cmd.Parameters.AddWithValue("@prate", rate);
                            cmd.Parameters.AddWithValue("@disper", disrt);
                            // disamt and sqamt go in as decimal parameters with all their digits.
                            // Any rounding is left to the column types.
                            cmd.Parameters.AddWithValue("@disamnt", disamt);
                            cmd.Parameters.AddWithValue("@sqper", sper);
                            cmd.Parameters.AddWithValue("@sqamt", sqamt);
                            cmd.Parameters.AddWithValue("@expmnth", expmnth);
                            // qty is the decimal sum rendered back to text, so for clstk 10 and
                            // adjstk -2 the parameter reads "8".
                            cmd.Parameters.AddWithValue("@qty", qty);
                            // rq receives the gross value amt, not the value after discounts. The
                            // trigger subtracts disamnt, sqamt and spldisamt from rq when it
                            // computes the line's amt.
                            cmd.Parameters.AddWithValue("@rq", amt);
                            cmd.Parameters.AddWithValue("@usrid", ParamText(GlobalClass.GlobalUserID));
                            cmd.Parameters.AddWithValue("@brnid", ParamText(GlobalClass.GlobalBrID));
                            cmd.Parameters.AddWithValue("@batchid", batchid);
                            // Every line of this bill shares the header id kept in SysnoGlobal.
                            cmd.Parameters.AddWithValue("@sysno", ParamText(SysnoGlobal));
                            // The tax id chosen above, from the grid or from the batch's stock
                            // group, keys the taxinfo rows the trigger sums.
                            cmd.Parameters.AddWithValue("@taxid", staxid);
                            cmd.Parameters.AddWithValue("@chlno", chlno);
                            // chldt is either the converted grid date or the 01/01/1900 default.
                            cmd.Parameters.AddWithValue("@chldt", ParamText(chldt));
                            // itmgrpid here is the current row's stkgrpid, set at the top of this
                            // pass.
                            cmd.Parameters.AddWithValue("@stkgrpid", itmgrpid);

                            // CommandTimeout is in seconds, so 6000 allows each line insert up to
                            // 100 minutes before SqlClient stops waiting and the catch runs.
                            cmd.CommandTimeout = 6000;
                            // Runs the insert and the slmid update. Because the trigger was
                            // dropped earlier, the insert into Invtran does not fire it here.
                            cmd.ExecuteNonQuery();

                        }
                    }
                    // This reset runs after every supplier row, including skipped ones, so
                    // SysnoGlobal holds "0" once the loop ends rather than the last header id.
                    SysnoGlobal = "0";
                }
                // Checks for the trigger again before putting it back, this time with the name
                // written as ins_InvTran. The result decides between alter and create.
                da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
                src = new DataTable();
                da.Fill(src);
                // A found trigger is replaced in place with alter. Otherwise it is created, which
                // is the path taken when the earlier drop removed it.
                if (src.Rows.Count > 0)
                {
                    cmd = new SqlCommand("alter trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
                        "	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
                        "@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
                        "	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
                        "	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
                        "	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
                        "	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
                        "@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
                        "@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
                        "@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
                        "	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
                        "begin \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                        "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                        "                     END) \n" +
                        " 	-- SELECT * INTO #ins FROM INSERTED \n" +
                        "	 --SELECT * INTO #del FROM deleted \n" +
                        "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
                        "		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@dbatch = i.batchno FROM DELETED i  \n" +
                        " 	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
                        "		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
                        "		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@ibatch = i.batchno  FROM inserted i \n" +
                        "	select @nmdec  = nmdec from Company where brnid = @brnid \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 --if @dbatid <> @ibatid \n" +
                        "	 --begin \n" +
                        "		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
                        "		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
                        "		--if @dsprd <> @isprd \n" +
                        "		--begin \n" +
                        "		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
                        "		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
                        "		--end \n" +
                        "	 --end \n" +
                        "	 if @action ='D' \n" +
                        "	 --begin  \n" +
                        "		-- SET NOCOUNT ON;  \n" +
                        "		-- EXECUTE  \n" +
                        "	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' 	 \n" +
                        "	 --end  \n" +
                        "	 print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 if @action ='D' or @action ='U'   \n" +
                        "		begin  \n" +
                        "		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
                        "		 begin  \n" +
                        "		 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
                        "				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
                        "			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
                        "				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
                        "				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
                        "				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end  \n" +
                        "	 end " +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	 set @tqty  = 0 \n" +
                        "	 set @tdqty = 0 \n" +
                        "	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
                        "		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i \n" +
                        "	print @vctype \n" +
                        "	print 'vctype' \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
                        "		saltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
                        "		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
                        "		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@vctype = x.vctype, @macid = x.MacAbr from \n" +
                        "	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
                        "		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
                        "		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
                        "		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
                        "		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
                        "			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
                        "			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
                        "			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
                        "			sum(case when txorder = 1 then taxon else 0 end) taxon1,				 \n" +
                        "			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
                        "			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
                        "			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
                        "			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
                        "			sum(case when txorder = 2 then taxon else 0 end) taxon2,				 \n" +
                        "			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
                        "			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
                        "			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
                        "			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
                        "			sum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
                        "	 		sum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
                        "			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
                        "			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
                        "			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
                        "			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
                        "			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
                        "		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
                        "		where Invtran.sysrec = x.sysrec \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
                        "		 begin  \n" +
                        "			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
                        "				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
                        "				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
                        "			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
                        "			begin  \n" +
                        "				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
                        "			end \n" +
                        "			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
                        "				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 		if @Action ='U' \n" +
                        " 		begin \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
                        " 			if @sysprd <> @dsprd  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
                        " 			if @dbatid <> @batchid and @sysprd = @dsprd \n" +
                        " 				set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
                        " 			if @dqty <> @iqty  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
                        " 			if @drate <> @irate				 \n" +
                        " 				set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
                        "			if @dtype <> @itype  \n" +
                        " declare @dctype varchar(20), @ictype varchar(20) \n" +
                        "	select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                        "	select @ictype = stkrem  from stktype where stktype = @itype   \n" +
                        "set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
                        " 			if @ddisrt <> @idisrt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
                        " 			if @ddisamt <> @idisamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
                        " 			if @damt <> @iamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
                        " 		end \n" +
                        " 		if @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
                        " 		if @sysno = 0 \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
                        "		--if LEN(@lgrmrk)>10   \n" +
                        "		-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " end;", GlobalClassSqlSev.Sqlcon);
                    // This uses the same 6000-second limit as the line inserts.
                    cmd.CommandTimeout = 6000;
                    // Keeps the trigger text in GlobalClass.GlobalQry, a shared static that other
                    // code can read after this call.
                    GlobalClass.GlobalQry = cmd.CommandText;
                    // On success the trigger is back before updstk runs. A failure here falls into
                    // the catch, which runs its own alter or create.
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Creates the trigger from InvTranTrigger when none was found. For a new line,
                    // or a changed one, the stock movement depends on stype. Types up to 5 lower
                    // clstk by qty plus free; 6 to 10 raise it; higher types leave it alone. Types
                    // 3 and 11 raise cldfstk and cldstk; 12 to 14 lower them. A return line of
                    // type 12 therefore changes only cldfstk and cldstk. All quantities pass
                    // through dbo.q2l and back through dbo.l2q with the line's unitid and nmdec.
                    cmd = new SqlCommand(InvTranTrigger, GlobalClassSqlSev.Sqlcon);
                    cmd.CommandTimeout = 6000;
                    // Records the create text in the same shared GlobalQry slot the alter branch
                    // uses.
                    GlobalClass.GlobalQry = cmd.CommandText;
                    // A failure here goes to the catch, where the check and trigger command run
                    // again.
                    cmd.ExecuteNonQuery();
                }
                // updstk runs once for the current branch and account year, after all lines are in
                // and the trigger is back.
                string sc = "exec updstk @brnid,@acyear";
                SqlCommand cm = new SqlCommand(sc, GlobalClassSqlSev.Sqlcon);
                // Branch and year pass through ParamText like the header values, as string
                // parameters.
                cm.Parameters.AddWithValue("@brnid", ParamText(GlobalClass.GlobalBrID));
                cm.Parameters.AddWithValue("@acyear", ParamText(GlobalClass.GlobalAcYear));
                // 60000 seconds is ten times the trigger timeout, since one call covers the whole
                // branch and year.
                cm.CommandTimeout = 60000;
                cm.ExecuteNonQuery();
                // Reloads the form's data through LoadExp. It runs only on the success path, so
                // after a failure this method does not reload the grid.
                LoadExp();

            }
            catch
            {
                // The catch repeats the existence check so it can restore the trigger however far
                // the try got. Whichever way the check answers, the trigger text is applied with
                // alter or with create.
                da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
                src = new DataTable();
                da.Fill(src);
                // A failure inside the catch, such as a lost connection, is not caught here, and
                // PurchaseReturn exits with that exception.
                if (src.Rows.Count > 0)
                {
                    // This alter text has the same trigger logic as InvTranTrigger. The tax step
                    // joins each inserted line to its Invmaster header and to taxinfo, summed per
                    // taxid, frmdt and todt into four slots by txorder. It keeps the period whose
                    // range covers invdt, reading a todt of 1900-01-01 as today. dbo.txcal then
                    // gives tx1 to tx4. taxsuf and saltax get tx1 and tx2 only when invform is 1,
                    // othtax gets tx3 only when invform is 2, and edcess always gets tx4.
                    cmd = new SqlCommand("alter trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
                        "	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
                        "@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
                        "	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
                        "	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
                        "	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
                        "	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
                        "@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
                        "@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
                        "@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
                        "	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
                        "begin \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                        "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                        "                     END) \n" +
                        " 	-- SELECT * INTO #ins FROM INSERTED \n" +
                        "	 --SELECT * INTO #del FROM deleted \n" +
                        "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
                        "		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@dbatch = i.batchno FROM DELETED i  \n" +
                        " 	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
                        "		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
                        "		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@ibatch = i.batchno  FROM inserted i \n" +
                        "	select @nmdec  = nmdec from Company where brnid = @brnid \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 --if @dbatid <> @ibatid \n" +
                        "	 --begin \n" +
                        "		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
                        "		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
                        "		--if @dsprd <> @isprd \n" +
                        "		--begin \n" +
                        "		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
                        "		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
                        "		--end \n" +
                        "	 --end \n" +
                        "	 if @action ='D' \n" +
                        "	 --begin  \n" +
                        "		-- SET NOCOUNT ON;  \n" +
                        "		-- EXECUTE  \n" +
                        "	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' 	 \n" +
                        "	 --end  \n" +
                        "	 print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 if @action ='D' or @action ='U'   \n" +
                        "		begin  \n" +
                        "		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
                        "		 begin  \n" +
                        "		 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
                        "				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
                        "			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
                        "				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
                        "				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
                        "				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end  \n" +
                        "	 end " +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	 set @tqty  = 0 \n" +
                        "	 set @tdqty = 0 \n" +
                        "	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
                        "		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i \n" +
                        "	print @vctype \n" +
                        "	print 'vctype' \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
                        "		saltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
                        "		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
                        "		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@vctype = x.vctype, @macid = x.MacAbr from \n" +
                        "	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
                        "		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
                        "		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
                        "		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
                        "		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
                        "			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
                        "			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
                        "			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
                        "			sum(case when txorder = 1 then taxon else 0 end) taxon1,				 \n" +
                        "			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
                        "			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
                        "			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
                        "			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
                        "			sum(case when txorder = 2 then taxon else 0 end) taxon2,				 \n" +
                        "			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
                        "			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
                        "			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
                        "			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
                        "			sum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
                        "	 		sum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
                        "			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
                        "			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
                        "			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
                        "			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
                        "			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
                        "		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
                        "		where Invtran.sysrec = x.sysrec \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
                        "		 begin  \n" +
                        "			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
                        "				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
                        "				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
                        "			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
                        "			begin  \n" +
                        "				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
                        "			end \n" +
                        "			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
                        "				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 		if @Action ='U' \n" +
                        " 		begin \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
                        " 			if @sysprd <> @dsprd  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
                        " 			if @dbatid <> @batchid and @sysprd = @dsprd \n" +
                        " 				set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
                        " 			if @dqty <> @iqty  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
                        " 			if @drate <> @irate				 \n" +
                        " 				set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
                        "			if @dtype <> @itype  \n" +
                        " declare @dctype varchar(20), @ictype varchar(20) \n" +
                        "	select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                        "	select @ictype = stkrem  from stktype where stktype = @itype   \n" +
                        "set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
                        " 			if @ddisrt <> @idisrt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
                        " 			if @ddisamt <> @idisamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
                        " 			if @damt <> @iamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
                        " 		end \n" +
                        " 		if @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
                        " 		if @sysno = 0 \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
                        "		--if LEN(@lgrmrk)>10   \n" +
                        "		-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " end;", GlobalClassSqlSev.Sqlcon);
                    // The restore in the catch uses the same 6000-second limit as the try path.
                    cmd.CommandTimeout = 6000;
                    // GlobalQry is set again, so after a failure it holds the trigger text the
                    // catch applied.
                    GlobalClass.GlobalQry = cmd.CommandText;
                    // If this alter fails, that exception leaves the method.
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // This create text matches InvTranTrigger and is used when no trigger is
                    // found. The trigger sets amt to rq minus disamnt, sqamt and spldisamt when
                    // the header's ltincl is 1, and to rq plus tx1 to tx4 minus those discounts
                    // otherwise. Example: rq 100, disamnt 10, sqamt 5, spldisamt 0 and taxes 6 and
                    // 6. ltincl 0 gives 100 + 12 − 15 = 97, and ltincl 1 gives 85. For stock types
                    // 6 and 9 it copies SHQ and SHF into schqty and schfree only when both are
                    // above 0 or both are 0.
                    cmd = new SqlCommand("create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as \n" +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, \n" +
                        "	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, \n" +
                        "@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), \n" +
                        "	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), \n" +
                        "	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), \n" +
                        "	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), \n" +
                        "	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),\n" +
                        "@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, \n" +
                        "@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, \n" +
                        "@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), \n" +
                        "	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) \n" +
                        "begin \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
                        "                         AND EXISTS(SELECT * FROM DELETED)  \n" +
                        "                        THEN 'U'  -- Set Action to Updated. \n" +
                        "                        WHEN EXISTS(SELECT * FROM INSERTED)  \n" +
                        "                        THEN 'I'  -- Set Action to Insert. \n" +
                        "                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
                        "                        THEN 'D'  -- Set Action to Deleted. \n" +
                        "                        ELSE NULL    \n" +
                        "                     END) \n" +
                        " 	-- SELECT * INTO #ins FROM INSERTED \n" +
                        "	 --SELECT * INTO #del FROM deleted \n" +
                        "     print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, \n" +
                        "		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@dbatch = i.batchno FROM DELETED i  \n" +
                        " 	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, \n" +
                        "		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, \n" +
                        "		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, \n" +
                        "		@ibatch = i.batchno  FROM inserted i \n" +
                        "	select @nmdec  = nmdec from Company where brnid = @brnid \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 --if @dbatid <> @ibatid \n" +
                        "	 --begin \n" +
                        "		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid \n" +
                        "		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid \n" +
                        "		--if @dsprd <> @isprd \n" +
                        "		--begin \n" +
                        "		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd \n" +
                        "		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd \n" +
                        "		--end \n" +
                        "	 --end \n" +
                        "	 if @action ='D' \n" +
                        "	 --begin  \n" +
                        "		-- SET NOCOUNT ON;  \n" +
                        "		-- EXECUTE  \n" +
                        "	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' 	 \n" +
                        "	 --end  \n" +
                        "	 print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 if @action ='D' or @action ='U'   \n" +
                        "		begin  \n" +
                        "		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  \n" +
                        "		 begin  \n" +
                        "		 select @hsncode=i.HSNCode, @batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  \n" +
                        "				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  \n" +
                        "			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  \n" +
                        "				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  \n" +
                        "				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , \n" +
                        "				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), \n" +
                        "				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end  \n" +
                        "	 end " +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	 set @tqty  = 0 \n" +
                        "	 set @tdqty = 0 \n" +
                        "	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  \n" +
                        "		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, \n" +
                        "		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, \n" +
                        "		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i \n" +
                        "	print @vctype \n" +
                        "	print 'vctype' \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        "	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, \n" +
                        "		saltax = case when x.invform =1 then x.tx2 else 0 end, \n" +
                        "		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, \n" +
                        "		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  \n" +
                        "		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, \n" +
                        "		@vctype = x.vctype, @macid = x.MacAbr from \n" +
                        "	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, \n" +
                        "		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, \n" +
                        "		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, \n" +
                        "		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, \n" +
                        "		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, \n" +
                        "		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 \n" +
                        "		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, \n" +
                        "			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, \n" +
                        "			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, \n" +
                        "			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, \n" +
                        "			sum(case when txorder = 1 then taxon else 0 end) taxon1,				 \n" +
                        "			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, \n" +
                        "			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, \n" +
                        "			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, \n" +
                        "			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, \n" +
                        "			sum(case when txorder = 2 then taxon else 0 end) taxon2,				 \n" +
                        "			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, \n" +
                        "			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, \n" +
                        "			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, \n" +
                        "			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, \n" +
                        "			sum(case when txorder = 3 then taxon else 0 end) taxon3, \n" +
                        "	 		sum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, \n" +
                        "			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, \n" +
                        "			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, \n" +
                        "			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, \n" +
                        "			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo \n" +
                        "			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid \n" +
                        "		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x \n" +
                        "		where Invtran.sysrec = x.sysrec \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  \n" +
                        "		 begin  \n" +
                        "			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  \n" +
                        "				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end \n" +
                        "			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) \n" +
                        "				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end \n" +
                        "			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid \n" +
                        "			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) \n" +
                        "			begin  \n" +
                        "				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid \n" +
                        "			end \n" +
                        "			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid \n" +
                        "			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), \n" +
                        "				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, \n" +
                        "				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD \n" +
                        "		end \n" +
                        "		print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " 		if @Action ='U' \n" +
                        " 		begin \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) \n" +
                        " 			if @sysprd <> @dsprd  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname \n" +
                        " 			if @dbatid <> @batchid and @sysprd = @dsprd \n" +
                        " 				set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch \n" +
                        " 			if @dqty <> @iqty  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) \n" +
                        " 			if @drate <> @irate				 \n" +
                        " 				set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) \n" +
                        "			if @dtype <> @itype  \n" +
                        " declare @dctype varchar(20), @ictype varchar(20) \n" +
                        "	select @dctype = stkrem  from stktype where stktype = @dtype \n" +
                        "	select @ictype = stkrem  from stktype where stktype = @itype   \n" +
                        "set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) \n" +
                        " 			if @ddisrt <> @idisrt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) \n" +
                        " 			if @ddisamt <> @idisamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) \n" +
                        " 			if @damt <> @iamt  \n" +
                        " 				set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) \n" +
                        " 		end \n" +
                        " 		if @dsno <>@sysno and @dsno is null  and @Action ='I' \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) \n" +
                        " 		if @sysno = 0 \n" +
                        " 			set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) \n" +
                        "		--if LEN(@lgrmrk)>10  \n" +
                        "		-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) \n" +
                        "	print CONVERT(varchar, SYSDATETIME(), 121) \n" +
                        " end;", GlobalClassSqlSev.Sqlcon);
                    // This uses the same 6000-second limit as the alter branch.
                    cmd.CommandTimeout = 6000;
                    // On an update, the trigger also composes @lgrmrk from old and new values, for
                    // example "Sl No.3 Qnty Changed from 8 to 6". For an insert the text starts
                    // "Added Product Name", and for a sysno of 0 it starts "Deleted Product Name".
                    GlobalClass.GlobalQry = cmd.CommandText;
                    // Runs the create. An error here, for example because a trigger with this name
                    // already exists, is not caught and leaves PurchaseReturn.
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
