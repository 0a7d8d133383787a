using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Admin
{
    partial class PrdMastBBank
    {

        private void labelX3_DoubleClick(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do you want to update unit?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)

            {
                DataTable Unitweb = new DataTable();
                SqlDataAdapter SDAUnitweb = new SqlDataAdapter("select sysrec from invtran where batchid in (select batchid from Batchinfo where sysprd=@sysprd) and unitid <> @unitid", GlobalClassSqlSev.Sqlcon);
                SDAUnitweb.SelectCommand.Parameters.AddWithValue("@sysprd", this.sysprdGlobal);
                SDAUnitweb.SelectCommand.Parameters.AddWithValue("@unitid", this.txtUnit.Value);
                SDAUnitweb.Fill(Unitweb);




                if (Unitweb.Rows.Count > 0)
                {
                    SqlCommand cmdweb = new SqlCommand();
                    SqlTransaction trnweb = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    try
                    {
                    cmdweb = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon, trnweb);
                    cmdweb.ExecuteNonQuery();


                    cmdweb = new SqlCommand("update Invtran set unitid=@unitid from (select sysrec from invtran where batchid in (select batchid from Batchinfo where sysprd=@sysprd) and unitid <> @unitid)x where x.sysrec = Invtran.sysrec", GlobalClassSqlSev.Sqlcon, trnweb);
                    cmdweb.Parameters.AddWithValue("@unitid", this.txtUnit.Value);
                    cmdweb.Parameters.AddWithValue("@sysprd", this.sysprdGlobal);
                    cmdweb.ExecuteNonQuery();

                    SqlDataAdapter SDAweb = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
                    SDAweb.SelectCommand.Transaction = trnweb;

                    DataTable dtWeb = new DataTable();
                    SDAweb.Fill(dtWeb);


                    if (dtWeb.Rows.Count > 0)
                    {

                        cmdweb = new SqlCommand("ALTER trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update as " +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint,@brnid  bigint,@acyr int, @stype tinyint," +
                        " @shq tinyint, @shf tinyint, @invform tinyint, @invdt date, @ltincl tinyint, @taxid bigint, @qty numeric(15,5), @free numeric(15,5)," +
                        " @unitid int, @disc numeric(10,2), @rq numeric(15,2), @txbfdis tinyint, @rtntx tinyint,@txon tinyint, " +
                        " @taxcalcrt numeric(10,5), @txonrt tinyint, @txonqty tinyint,@txaftdisc tinyint, @txorder tinyint, " +
                        " @exduty numeric(15,2), @discper numeric(6,2), @tx_qty numeric(15,5),@prate numeric(10,2), " +
                        " @rate numeric(10,2),@mrp numeric(10,2),@trate numeric(10,2),@rate1 numeric(10,2) " +
                        " ,@rate2 numeric(10,2),@rate3 numeric(10,2), @taxsuf numeric(10,2), @saltax numeric(10,2), " +
                        " @edcess numeric(10,2), @othtax numeric(10,2),@entrytax numeric(10,2), @tamt numeric(15,2) " +
                        " begin " +
                    "select @hsncode=i.HSNCode,@batchid = i.batchid, @sysrec = i.sysrec, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype," +
                        " @shq = i.SHQ, @shf = i.SHF,@taxid = i.taxid, @disc = i.disamnt+i.sqamt+i.spldisamt,@txbfdis = i.txbfdis, " +
                        " @rtntx = i.rtntx,@stype = i.stype, @qty = i.qty, @free = i.free,  @rate =retrate, " +
                        " @mrp = mrp,@prate = prate FROM inserted i " +
                        " select @acyr = Invmaster.acYear,@invdt = invmaster.invdt,@ltincl = invmaster.ltincl," +
                        " @discper = invmaster.discper, @invform = invmaster.invform from Invmaster where Sysno = @sysno " +
                        " select @SYSPRD  = Batchinfo.sysprd from Batchinfo where batchid = @batchid " +
                        " update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid " +
                        " and @stype in (6,9) and @shq > 0 and @shf >0 " +
                        " update Invtran set taxsuf = x.tx1, saltax = x.tx2,othtax = x.tx3, edcess = x.tx4, " +
                        " amt = case when @ltincl = 1 then rq -(disamnt+sqamt+spldisamt)  else rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(disamnt+sqamt+spldisamt) end from " +
                        "(select i.sysrec, dbo.txcal(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx1," +
                        " dbo.txcal1(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx2," +
                        " dbo.txcal2(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx3," +
                        " dbo.txcal3(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx4 FROM inserted i) x where Invtran.sysrec = x.sysrec " +
                        " update batchinfo set clstk = dbo.l2q(dbo.q2l(opstk,unitid,nmdec)+ x.txqty,unitid,nmdec) , " +
                        " cldfstk = dbo.l2q(dbo.q2l(opdfstk,unitid,nmdec)+ case when x.dftxqty IS NULL then 0 else  x.dftxqty end," +
                        " unitid,nmdec) " +
                        "	from (select batchid, unitid,nmdec, " +
                        " sum(case when stype > 5 and stype <= 10 then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) " +
                        " when stype <=5 then  0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) txqty, " +
                        " sum(case when  stype =3 or stype = 11 or stype = 14  then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) " +
                        " when stype=12 then 0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) dftxqty from invtran," +
                        " Company where Invtran.batchid = @batchid and Invtran.Brnid = @brnid " +
                        " and  company.brnid = invtran.brnid " +
                        " group by batchid, unitid,nmdec) x " +
                        " where batchinfo.batchid = x.batchid and Batchinfo.acyear = @acyr " +
                        " update stockInfo set clstk  = x.clstk,hsncode=@hsncode from " +
                        " (select batchinfo.sysprd,dbo.l2q(sum(dbo.q2l(batchinfo.clstk,unitid,nmdec)),unitid,nmdec) clstk " +
                        " from stockInfo, Batchinfo,Company " +
                        " where stockInfo.sysprd = @sysprd and Batchinfo.sysprd = stockInfo.sysprd " +
                        " and batchinfo.acyear = @acyr and company.brnid = stockInfo.Brnid " +
                        " group by Batchinfo.sysprd, stockInfo.unitid,company.nmdec) x " +
                        " where stockInfo.sysprd = x.sysprd " +
                    " end;", GlobalClassSqlSev.Sqlcon);

                        cmdweb.CommandTimeout = 6000;

                        GlobalClass.GlobalQry = cmdweb.CommandText;

                        cmdweb.Transaction = trnweb;
                        cmdweb.ExecuteNonQuery();

                    }
                    else
                    {
                        cmdweb = new SqlCommand("Create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update as " +
                        " declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint,@brnid  bigint,@acyr int, @stype tinyint," +
                        " @shq tinyint, @shf tinyint, @invform tinyint, @invdt date, @ltincl tinyint, @taxid bigint, @qty numeric(15,5), @free numeric(15,5)," +
                        " @unitid int, @disc numeric(10,2), @rq numeric(15,2), @txbfdis tinyint, @rtntx tinyint,@txon tinyint, " +
                        " @taxcalcrt numeric(10,5), @txonrt tinyint, @txonqty tinyint,@txaftdisc tinyint, @txorder tinyint, " +
                        " @exduty numeric(15,2), @discper numeric(6,2), @tx_qty numeric(15,5),@prate numeric(10,2), " +
                        " @rate numeric(10,2),@mrp numeric(10,2),@trate numeric(10,2),@rate1 numeric(10,2) " +
                        " ,@rate2 numeric(10,2),@rate3 numeric(10,2), @taxsuf numeric(10,2), @saltax numeric(10,2), " +
                        " @edcess numeric(10,2), @othtax numeric(10,2),@entrytax numeric(10,2), @tamt numeric(15,2) " +
                        " begin " +
                        "select @hsncode=i.HSNCode,@batchid = i.batchid, @sysrec = i.sysrec, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype," +
                        " @shq = i.SHQ, @shf = i.SHF,@taxid = i.taxid, @disc = i.disamnt+i.sqamt+i.spldisamt,@txbfdis = i.txbfdis, " +
                        " @rtntx = i.rtntx,@stype = i.stype, @qty = i.qty, @free = i.free,  @rate =retrate, " +
                        " @mrp = mrp,@prate = prate FROM inserted i " +
                        " select @acyr = Invmaster.acYear,@invdt = invmaster.invdt,@ltincl = invmaster.ltincl," +
                        " @discper = invmaster.discper, @invform = invmaster.invform from Invmaster where Sysno = @sysno " +
                        " select @SYSPRD  = Batchinfo.sysprd from Batchinfo where batchid = @batchid " +
                        " update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid " +
                        " and @stype in (6,9) and @shq > 0 and @shf >0 " +
                        " update Invtran set taxsuf = x.tx1, saltax = x.tx2,othtax = x.tx3, edcess = x.tx4, " +
                        " amt = case when @ltincl = 1 then rq -(disamnt+sqamt+spldisamt)  else rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(disamnt+sqamt+spldisamt) end from " +
                        "(select i.sysrec, dbo.txcal(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx1," +
                        " dbo.txcal1(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx2," +
                        " dbo.txcal2(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx3," +
                        " dbo.txcal3(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx4 FROM inserted i) x where Invtran.sysrec = x.sysrec " +
                        " update batchinfo set clstk = dbo.l2q(dbo.q2l(opstk,unitid,nmdec)+ x.txqty,unitid,nmdec) , " +
                        " cldfstk = dbo.l2q(dbo.q2l(opdfstk,unitid,nmdec)+ case when x.dftxqty IS NULL then 0 else  x.dftxqty end," +
                        " unitid,nmdec) " +
                        "	from (select batchid, unitid,nmdec, " +
                        " sum(case when stype > 5 and stype <= 10 then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) " +
                        " when stype <=5 then  0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) txqty, " +
                        " sum(case when  stype =3 or stype = 11 or stype = 14  then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) " +
                        " when stype=12 then 0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) dftxqty from invtran," +
                        " Company where Invtran.batchid = @batchid and Invtran.Brnid = @brnid " +
                        " and  company.brnid = invtran.brnid " +
                        " group by batchid, unitid,nmdec) x " +
                        " where batchinfo.batchid = x.batchid and Batchinfo.acyear = @acyr " +
                        " update stockInfo set clstk  = x.clstk,hsncode=@hsncode from " +
                        " (select batchinfo.sysprd,dbo.l2q(sum(dbo.q2l(batchinfo.clstk,unitid,nmdec)),unitid,nmdec) clstk " +
                        " from stockInfo, Batchinfo,Company " +
                        " where stockInfo.sysprd = @sysprd and Batchinfo.sysprd = stockInfo.sysprd " +
                        " and batchinfo.acyear = @acyr and company.brnid = stockInfo.Brnid " +
                        " group by Batchinfo.sysprd, stockInfo.unitid,company.nmdec) x " +
                        " where stockInfo.sysprd = x.sysprd " +
                    " end;", GlobalClassSqlSev.Sqlcon);

                        cmdweb.CommandTimeout = 6000;

                        GlobalClass.GlobalQry = cmdweb.CommandText;

                        cmdweb.Transaction = trnweb;
                        cmdweb.ExecuteNonQuery();

                    }

                    trnweb.Commit();
                    }
                    catch (Exception ex)
                    {
                        trnweb.Rollback();
                        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }



            }

        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
