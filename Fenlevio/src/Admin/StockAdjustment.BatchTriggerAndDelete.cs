/*
 * Event handlers for the stock adjustment form, centred on deleting a batch. Double-clicking the
 * message label toggles DeleteBatch, which turns on the right-click delete item on the batch grid.
 * Deleting moves the batch's transactions to another batch of the same product in this branch and
 * year, deletes the batch row, and recreates both Batchinfo triggers whether or not that succeeds.
 * The other handlers save form settings, store the product panel width in config, copy the chosen
 * unit onto a product's transactions, colour batch rows by locbatchid and reload a manufacturer's
 * products. Every query runs on the shared GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        /// <summary>
        /// The batch trigger (each new batch's barcode from the BARCODE series, its expiry date), as the
        /// batch delete puts it back; Program.DatabaseCreate creates it from this text on a new company.
        /// </summary>
        internal static readonly string TrigBatch = "create TRIGGER [dbo].[TrigBatch] on [dbo].[Batchinfo] FOR  INSERT, UPDATE, DELETE \n                        AS  \n" +
"	declare @brnid int, @acyr int, @barcnt int, @macabr varchar(2),@BRCD VARCHAR(11),@batchid int, @barcd varchar(11), \n" +
"	@Action varchar(1), @lgrmrk varchar(5000), @usrid int,@macid int,@vctype int,@sysno int,@sessnid int, \n" +
"	@batchno varchar(50), @expmnth varchar(25), @mrp numeric(10,2), @prate numeric(10,2),@retrate numeric(10,2),  \n" +
"	@opstk numeric(13,5),@size varchar(100), @brack varchar(20),@saldis numeric(5,2), @purdis  numeric(6,2),  \n" +
"	@mfrmnth varchar(5), @schqty tinyint,@schfree tinyint, @sysprd bigint, \n" +
"	@dbatchno varchar(50), @dexpmnth varchar(25), @dmrp numeric(10,2), @dprate numeric(10,2),@dretrate numeric(10,2),  \n" +
"	@dopstk numeric(13,5),@dsize varchar(100), @dbrack varchar(20),@dsaldis numeric(5,2), @dpurdis  numeric(6,2),  \n" +
"	@dmfrmnth varchar(5), @dschqty tinyint,@dschfree tinyint, @dfname varchar(100) \n" +
" BEGIN \n" +
"	set @usrid = 1 \n" +
"	set @macid = 1 \n" +
"	set @vctype = 0 \n" +
"	set @sysno = 0 \n" +
"	set @sessnid = 0 \n" +
"	select @dbatchno = i.batchno, \n" +
"	@dexpmnth = i.expmnth, @dmrp = i.mrp, @dprate = i.prate, @dretrate = i.retrate,@dopstk = i.opstk, \n" +
"	@dsize = i.size, @dbrack = i.BRack, @dsaldis = i.saldis, @dpurdis = i.purdis, @dmfrmnth = i.mfrmnth, \n" +
"	@dschqty = i.schqty, @dschfree = i.schfree FROM deleted i \n" +
"		select @brnid = i.brnid, @batchid=i.batchid,@acyr = i.acyear, @barcd = i.barcode, @batchno = i.batchno, \n" +
"	@expmnth = i.expmnth, @mrp = i.mrp, @prate = i.prate, @retrate = i.retrate,@opstk = i.opstk, \n" +
" 	@size = i.size, @brack = i.BRack, @saldis = i.saldis, @purdis = i.purdis, @mfrmnth = i.mfrmnth, \n" +
"	@schqty = i.schqty, @schfree = i.schfree, @sysprd = i.sysprd FROM inserted i \n" +
" 	select   @barcnt = vchCounter,  @macabr = macabr from sysinfo where brnid = @brnid and acyear = @acyr and vchName = 'BARCODE' order by vchCounter asc \n" +
"	select @BRCD = char(left(@acyr,4)-2010+65)+@macabr+replace(str(@barcnt+1,6),' ','0') \n" +
"    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) \n" +
"                         AND EXISTS(SELECT * FROM DELETED) \n" +
"                        THEN 'U'  -- Set Action to Updated. \n" +
"                        WHEN EXISTS(SELECT * FROM INSERTED) \n" +
"                        THEN 'I'  -- Set Action to Insert. \n" +
"                        WHEN EXISTS(SELECT * FROM DELETED) \n" +
"                        THEN 'D'  -- Set Action to Deleted. \n" +
"                        ELSE NULL -- Skip. It may have been a failed delete.    \n" +
"                    END) \n" +
"	 if @action ='D' \n" +
"		begin \n" +
"		 SET NOCOUNT ON; \n" +
"		 EXECUTE  \n" +
"		 MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' \t \n" +
"	    end \n" +
" if (@barcd = '' OR @barcd is null) and @action in ('U','I') \n" +
" 	begin \n" +
"		update batchinfo set barcode=@BRCD where batchid=@batchid  \n" +
"		update sysinfo set vchCounter=vchCounter+1 where brnid=@brnid and acyear = @acyr and vchName = 'BARCODE' and macabr=@macabr  \n" +
"	end \n" +
"	update batchinfo set expdt = case when convert(int,LEFT(expmnth,2)) between 1 and 12 \n" +
"		and convert(int,right(expmnth,2))  <= (year(getdate())-2000+40)  and LEN(rtrim(expmnth)) =5  \n" +
"		and expmnth not like '% %'  and expdt = '1900-01-01' then  convert(smalldatetime,LEFT(expmnth,2)+'-01-20'+RIGHT(expmnth,2)) \n" +
"		else '1900-01-01' end where brnid = @Brnid and acyear=@acyr and batchid = @batchid  \n" +
"	select @dfname = RTRIM(prdname)+' '+RTRIM(prdpack) from stockInfo where sysprd = @sysprd \n" +
"	if @Action ='U'  \n" +
"	begin \n" +
"		set @lgrmrk = rtrim(@dfname)+' - Batch No ('+RTRIM(@dbatchno)+'): ' \n" +
"		if @batchno <> @dbatchno \n" +
"			set @lgrmrk = @lgrmrk +' Batch No Changed to '+rtrim(@batchno) \n" +
"		if @expmnth <> @dexpmnth \n" +
"			set @lgrmrk = @lgrmrk +' Exp.Dt Changed from '+rtrim(@dexpmnth)+' to '+rtrim(@expmnth) \n" +
"		if @mrp <> @dmrp \n" +
"			set @lgrmrk = @lgrmrk +' MRP Changed from '+ltrim(str(@dmrp))+' to '+ltrim(str(@mrp)) \n" +
"		if @prate <> @dprate \n" +
"			set @lgrmrk = @lgrmrk +' Pur.Rate Changed from '+ltrim(str(@dprate))+' to '+ltrim(str(@prate)) \n" +
"		if @retrate <> @dretrate \n" +
"			set @lgrmrk = @lgrmrk +' Rate Changed from '+ltrim(str(@dretrate))+' to '+ltrim(str(@retrate)) \n" +
"		if @opstk <> @dopstk \n" +
"			set @lgrmrk = @lgrmrk +' Opening Stock Changed from '+ltrim(str(@dopstk))+' to '+ltrim(str(@opstk)) \n" +
"	end \n" +
"	if @brnid = 0 \n" +
"		set @lgrmrk = rtrim(@dfname) +' : Deleted Batch'+rtrim(@dbatchno) \n" +
"	if LEN(rtrim(@lgrmrk))>50  \n" +
"	begin \n" +
"		declare @rcnt int		 \n" +
"		select @rcnt = COUNT(*)  from LogTable where Sessnid = @sessnid \n" +
"		--if @rcnt = 0  \n" +
"	-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate())  \n" +
"		--else \n" +
" --update LogTable set LogRmk =@lgrmrk where sessnid = @sessnid \n" +
"	end \n" +
" END;";

        /// <summary>
        /// Deletes the batch in the current grid row in this order: drop TrigBatch, find a
        /// replacement batch, drop DelRecLock_Batchinfo, move the transactions, delete the batch,
        /// and recreate the triggers. A batch is deleted only when another batch of the same
        /// product exists to take over its transactions. Otherwise the handler only drops TrigBatch
        /// and creates it again.
        /// </summary>
        private void deleteBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both ids start as "0" and are overwritten only on the delete path. bId is the batch
            // being removed and rBId is the batch that takes over its transactions.
            string bId = "0";
            string rBId = "0";
            // The grid must have more than one row, and delete mode must be on. Delete mode is
            // toggled by lblMsg_DoubleClick.
            if (DgvBatch.Rows.Count > 1 && DeleteBatch == true)
            {
                if (MessageBox.Show("Do you want to delete select batch  ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlDataAdapter da; DataTable dt; SqlCommand cmd;
                    // True while DelRecLock_Batchinfo is dropped and not yet made again.
                    bool delTrigDropped = false;
                    try
                    {
                        // Looks up TrigBatch in sysobjects before dropping it, so the drop is not
                        // run when the trigger does not exist. While it is dropped, its barcode
                        // and expiry updates and its mail call on delete do not fire for the
                        // update and delete below.
                        da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBatch'", GlobalClassSqlSev.Sqlcon);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBatch];", GlobalClassSqlSev.Sqlcon);
                            // CommandTimeout is in seconds, so DDL on a busy table gets up to 6000
                            // s before failing.
                            cmd.CommandTimeout = 6000;
                            // GlobalClass.GlobalQry is set to the text of each trigger command
                            // just before it runs.
                            GlobalClass.GlobalQry = cmd.CommandText;
                            cmd.ExecuteNonQuery();
                        }
                        // A null or empty batch id cell skips the whole delete. Execution then
                        // goes straight to recreating TrigBatch.
                        if (DgvBatch.CurrentRow.Cells["Colbatchid"].Value != null && DgvBatch.CurrentRow.Cells["Colbatchid"].Value.ToString() != "")
                        {
                            bId = DgvBatch.CurrentRow.Cells["Colbatchid"].Value.ToString();
                            DataTable dtBchBatch = new DataTable();
                            // Finds the other batches of the same product (SysprdL) in the current
                            // branch and accounting year. The single parameter inside "not in"
                            // excludes only the batch being deleted. A null branch or year is sent
                            // as "".
                            da = new SqlDataAdapter("select batchid from batchinfo where batchid not in (@batchid) and brnid=@brnid and acyear=@acyear and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@batchid", bId);
                            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                            da.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
                            da.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                            da.Fill(dtBchBatch);
                            cmd = new SqlCommand();
                            // When the product has no other batch in this branch and year, nothing
                            // is deleted.
                            if (dtBchBatch.Rows.Count > 0)
                            {
                                // Drops the after-delete trigger only when it exists. Its body
                                // calls sp_send_dbmail, which would otherwise run on the delete
                                // below.
                                da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'DelRecLock_Batchinfo'", GlobalClassSqlSev.Sqlcon);
                                dt = new DataTable();
                                da.Fill(dt);
                                if (dt.Rows.Count > 0)
                                {
                                    cmd = new SqlCommand("drop trigger DelRecLock_Batchinfo;", GlobalClassSqlSev.Sqlcon);
                                    cmd.ExecuteNonQuery();
                                    // Set only after the drop has succeeded, so the catch block
                                    // recreates this trigger only when this run removed it.
                                    delTrigDropped = true;
                                }
                                // Takes the first row returned. The query has no ORDER BY, so
                                // which remaining batch receives the transactions is not fixed.
                                rBId = dtBchBatch.Rows[0]["batchid"].ToString();
                                // Both statements run in one batch and in this order. First,
                                // transactions of batch bId are repointed to rBId and stamped with
                                // the current user and time. The join to invmaster limits this to
                                // transactions of the current accounting year. Then the batchinfo
                                // row is deleted. For example, with bId 57 and rBId 58, this
                                // year's invtran rows with batchid 57 become 58 before batch 57 is
                                // removed.
                                cmd = new SqlCommand("update invtran set batchid=@newbatchid,invtran.usrdt=getdate(),invtran.usrid=@usrid from invmaster  where invmaster.sysno = invtran.sysno and  invtran.batchid=@batchid and invtran.brnid=@brnid and invmaster.acyear=@acyear;delete from batchinfo  where batchid=@batchid and brnid=@brnid and acyear=@acyear;", GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@newbatchid", rBId);
                                cmd.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
                                cmd.Parameters.AddWithValue("@batchid", bId);
                                cmd.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                                cmd.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
                                cmd.ExecuteNonQuery();
                                // Restores the after-delete trigger dropped above. If the delete
                                // throws, the catch block recreates it.
                                cmd = new SqlCommand("create TRIGGER [dbo].[DelRecLock_Batchinfo]   ON  [dbo].[Batchinfo]   AFTER DELETE AS \n BEGIN \n SET NOCOUNT ON; \n EXECUTE \n MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' \n end;;", GlobalClassSqlSev.Sqlcon);
                                cmd.ExecuteNonQuery();
                                delTrigDropped = false;
                                // Runs only after the delete has gone through and the after-delete
                                // trigger is back.
                                dataclick();
                            }
                        }
                        // TrigBatch is created from the TrigBatch field on every path that reaches
                        // this line, including when nothing was deleted. This also applies when
                        // the trigger did not exist at the start.
                        SqlCommand trigcmd = new SqlCommand(TrigBatch, GlobalClassSqlSev.Sqlcon);
                        trigcmd.CommandTimeout = 6000;
                        GlobalClass.GlobalQry = trigcmd.CommandText;
                        trigcmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        // The after-delete trigger is made again, with the same text, when the
                        // try dropped it and did not get to make it again.
                        if (delTrigDropped)
                        {
                            cmd = new SqlCommand("create TRIGGER [dbo].[DelRecLock_Batchinfo]   ON  [dbo].[Batchinfo]   AFTER DELETE AS \n BEGIN \n SET NOCOUNT ON; \n EXECUTE \n MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' \n end;;", GlobalClassSqlSev.Sqlcon);
                            cmd.ExecuteNonQuery();
                        }
                        // Same trigger text as the try block. Any
                        // exception from the try block is swallowed here, and the user is not
                        // told.
                        SqlCommand trigcmd = new SqlCommand(TrigBatch, GlobalClassSqlSev.Sqlcon);
                        trigcmd.CommandTimeout = 6000;
                        GlobalClass.GlobalQry = trigcmd.CommandText;
                        trigcmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Flips delete mode. The panel text turns red while batch deletion is enabled and black
        /// when it is disabled.
        /// </summary>
        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            if (DeleteBatch == false)
            {
                DeleteBatch = true;
                PanelBtn.ForeColor = Color.Red;
            }
            else
            {
                DeleteBatch = false;
                PanelBtn.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// On a right mouse button release, shows or hides the delete item and its separator
        /// according to DeleteBatch. The menu therefore matches the mode at the moment it opens.
        /// </summary>
        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DeleteBatch == true)
                {
                    delSeparateBar.Visible = true;
                    deleteBatchToolStripMenuItem.Visible = true;
                }
                else
                {
                    delSeparateBar.Visible = false; deleteBatchToolStripMenuItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Enter (character 13) hands the key event and txtUnit to GlobalClass.navi. Other keys are
        /// left alone.
        /// </summary>
        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtUnit);
            }
        }

        /// <summary>
        /// After a click on content in the ClmCheckRow column, moves the current cell to DisName in
        /// the same row.
        /// </summary>
        private void dgvClmSetting_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvClmSetting.CurrentCell.ColumnIndex == dgvClmSetting.Columns["ClmCheckRow"].Index)
            {
                dgvClmSetting.CurrentCell = dgvClmSetting.CurrentRow.Cells["DisName"];
            }
        }

        /// <summary>
        /// Saves the chosen manufacturer id and stock group as settings, then copies the unit onto
        /// transactions if SaveInvtranUnit is set. The flag and the label colour are reset
        /// afterwards in every case.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
            GlobalClass.SaveSetting("section", "PrdStkType", CmbGrpName.SelectedValue.ToString());

            if (SaveInvtranUnit)
            {
                DataTable dtbatch = new DataTable();
                // Collects the distinct unit ids used by transactions in any batch of the product
                // sysprdGlobal.
                SqlDataAdapter dabatch = new SqlDataAdapter("select distinct unitid from invtran where batchid in (select batchid from batchinfo where sysprd=@sysprd)", GlobalClassSqlSev.Sqlcon);
                dabatch.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
                dabatch.Fill(dtbatch);
                // The update runs only when the product's transactions use more than one unit. For
                // example, units {1, 2} with txtUnit set to 2 update the rows with unit 1. Units
                // {1} alone cause no update.
                if (dtbatch.Rows.Count > 1)
                {
                    // Sets unitid to txtUnit's value on each transaction row of the product whose
                    // unit differs. The derived table of sysrec values selects the product's rows.
                    SqlCommand cmd = new SqlCommand("update Invtran set unitid=@unitid from (select sysrec from invtran where batchid in (select batchid from batchinfo where sysprd=@sysprd)) x where x.sysrec = invtran.sysrec and unitid <> @unitid", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@unitid", Convert.ToString(txtUnit.Value));
                    cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
                    cmd.ExecuteNonQuery();
                }
            }
            labelX2.ForeColor = Color.Black;
            SaveInvtranUnit = false;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Saves the chosen stock group under PrdFixGrpName in the same settings section used
            // by saveFixToolStripMenuItem_Click.
            GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
        }

        private void nmWidth_ValueChanged(object sender, EventArgs e)
        {
            // The panel width is kept per branch in config as the row with vctype 4 and disname
            // PrdPanelWidth, stored in clmsize. This lookup decides between updating that row and
            // inserting it.
            SqlDataAdapter da = new SqlDataAdapter("select disname from config where vctype=4 and brnid=@brnid and disname='PrdPanelWidth'", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                PanelPrd.Width = Convert.ToInt32(nmWidth.Value);
                // Existing row: resizes the panel to the spinner value first, then stores that
                // width.
                SqlCommand cmd = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='PrdPanelWidth' and vctype=4", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@clmsize", PanelPrd.Width.ToString());
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.ExecuteNonQuery();
            }
            else
            {
                // No row yet: inserts one with column order 19 and the other flags set to 0.
                SqlCommand cmd = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'','PrdPanelWidth',0,@brnid,@clmsize,19,0)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@clmsize", PanelPrd.Width.ToString());
                cmd.ExecuteNonQuery();
                PanelPrd.Width = Convert.ToInt32(nmWidth.Value);
            }
        }

        /// <summary>
        /// Each click sets chkHidePrd.Checked to the opposite of its current value.
        /// </summary>
        private void chkHidePrd_Click(object sender, EventArgs e)
        {
            if (chkHidePrd.Checked == false)
            {
                chkHidePrd.Checked = true;
            }
            else
            {
                chkHidePrd.Checked = false;
            }
        }

        private void DgvBatch_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs for every painted row and recolours all rows each time, not just the row being
            // painted.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                // A row is white when locbatchid is null, "0" or empty. For example, a locbatchid
                // of 12 turns the row light blue.
                if (DgvBatch.Rows[i].Cells["locbatchid"].Value == null
                    || DgvBatch.Rows[i].Cells["locbatchid"].Value.ToString() == "0"
                        || DgvBatch.Rows[i].Cells["locbatchid"].Value.ToString() == "")
                {
                    DgvBatch.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    DgvBatch.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
            }
        }

        /// <summary>
        /// Loads the products of the chosen manufacturer in this branch into dtStkPrd, cleared
        /// first, then ShowPrd redraws the list.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The price columns are rounded to two decimal places in the query.
            SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where mfgid=@mfgid and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@mfgid", cmbMfgName.SelectedValue.ToString());
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            // Cleared first because Fill adds rows to a table that already has rows. Without this,
            // products from the previous manufacturer would remain in the list.
            dtStkPrd.Clear();
            da.Fill(dtStkPrd);
            ShowPrd();
        }

        private void txtReTypePwd_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
