/*
 * Handlers for the product master form's grid, keyboard, category panel and menu items. Ticking
 * the batch-product-code box replaces the product grid with a per-batch product query; unticking
 * it hands the refresh to Display. Double-clicking the unit label rewrites the unit on the
 * product's stock transactions, dropping the insert/update trigger on Invtran for that update and
 * then rebuilding it. The reorder and hidden-product menu items re-sort the shared DataView and
 * colour rows. The category panel can be dragged by its top strip, saves the product's category to
 * stockinfo, and disables panelB while it is open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        /// <summary>
        /// Static, so one array of 9999 slots is shared by every PrdMast instance; every slot
        /// starts as null.
        /// </summary>
        private static String[] str = new string[9999];
        private delegate void MyDelegate();
        private void txtHSNCodeGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid HSN box first goes through LockCharacter, then navi is given txtRemarkGrid
            // as the control to move to.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemarkGrid);
        }

        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the apostrophe as handled keeps it out of the box; every other key goes to
            // navi with txtRemark as the next control.
            if (e.KeyChar == '\'')
                e.Handled = true;
            GlobalClass.navi(e, txtRemark);
        }

        private void DGV_Prd1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the HSNcode and Rack columns have their editing TextBox switched to upper case,
            // so typed letters are stored in capitals.
            if ((DGV_Prd1.CurrentCell.ColumnIndex == DGV_Prd1.Columns["HSNcode"].Index) || (DGV_Prd1.CurrentCell.ColumnIndex == DGV_Prd1.Columns["Rack"].Index))
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }



        private void chkWithBprdcode_CheckedChanged(object sender, EventArgs e)
        {
            // Ticked: the grid is rebuilt from a query that adds batch product codes. Unticked:
            // Display rebuilds it.
            if (chkWithBprdcode.Checked)
            {
                // Clearing the binding first drops the old view before the grid binds the new
                // table and its columns.
                DGV_Prd1.DataSource = null;

                // The inner query takes active=0 stockinfo rows for the branch. The inner joins to
                // stkgroup, taxmast and mfgmast drop any product without a matching group, tax or
                // manufacturer. The left join to batchinfo for the accounting year gives one row
                // per product per batch code, and products with no batch that year keep a null
                // BPrdbarcd. The GROUP BY merges rows that would repeat when several batches share
                // a code.
                var brrpt = new SqlDataAdapter("select vStDtl.Active,batchinfo.prdbarcd as BPrdbarcd,vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', " +
                                                                     "prdpack as 'Packing', unqbarcd as 'PrdCode'," +
                                                                     "round(vStDtl.prate,2) as 'Pur Rate'," +
                                                                     "round(vStDtl.retrate,2) as 'Sale Rate'," +
                                                                     "round(vStDtl.mrp,2) as 'M R P'," +
                                                                     "round(vStDtl.stkrate,2) as 'Stock Rate'," +
                                                                     "round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                                                                         "ptaxid,rtrim(taxdesc) taxdesc,psysid," +
                                                                         "round(vStDtl.saldis,2) as 'Sale Discount'," +
                                                                         "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn," +
                                                                         "SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                                                                         "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis," +
                                                                         "vStDtl.brnid," +
                                                                         "mfgname,Rack,vStDtl.clfrstk, unitid," +
                                                                         "vStDtl.opstk,vStDtl.clstk,vStDtl.OrdQty" +
                                                                         " from ( " +
                                                                         "select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, " +
                                                                         "mfgname from ( " +
                                                                         "select  sysprd,prdname, prdpack, unqbarcd, " +
                                                                         "prate, retrate, mrp, stkrate, trnrate, saldis," +
                                                                         "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn," +
                                                                         "SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid," +
                                                                         "SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6,OrdQty,stockinfo.Active " +
                                                                         " from stockinfo where brnid = @brnid and active=0) stk, " +
                                                                         "stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and " +
                                                                         "stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid" +
                                                                         ") vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd " +
                                                                         "group by batchinfo.prdbarcd,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate," +
                                                                         "vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                                                         "vStDtl.trnrate,ptaxid,taxdesc,psysid,vStDtl.saldis," +
                                                                         "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn," +
                                                                         "SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1," +
                                                                         "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk," +
                                                                         "unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.ordqty,vStDtl.Active", GlobalClassSqlSev.Sqlcon);
                // Branch and year are passed as strings, and SQL Server converts them when it
                // compares them with the columns.
                brrpt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                brrpt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                dtprd = new DataTable();
                brrpt.Fill(dtprd);
                dvprd = new DataView(dtprd);


                // The sort on the DataView sets the grid's row order, so users see the list by
                // product name and then packing.
                dvprd.Sort = "Product,Packing";
                DGV_Prd1.DataSource = dvprd;

                // DispPrd runs only when the query returned at least one row.
                if (dvprd.Count > 0)
                {
                    DispPrd();
                }
            }
            else
            {
                Display();
            }
        }

        private void labelX3_DoubleClick(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (MessageBox.Show(" Do you want to update unit?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable dt = new DataTable();
                // Finds the Invtran rows for every batch of the current product (sysprdGlobal)
                // whose unitid differs from the unit now in txtUnit.
                SqlDataAdapter ad = new SqlDataAdapter("select sysrec from invtran where batchid in (select batchid from Batchinfo where sysprd=@sysprd) and unitid <> @unitid", GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
                ad.SelectCommand.Parameters.AddWithValue("@unitid", Convert.ToString(txtUnit.Value));
                ad.Fill(dt);

                // Nothing is dropped or updated when no transaction differs from the chosen unit.
                if (dt.Rows.Count > 0)
                {
                    SqlCommand cmd;
                    cmd = new SqlCommand();

                    // Dropping ins_invtran first means the bulk update below runs without the
                    // trigger firing for each changed row.
                    cmd = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();

                    // The finally block rebuilds the trigger even if the update throws, but the
                    // exception still propagates to the caller after that.
                    try
                    {
                        // Uses the same filter as the lookup above, so exactly the rows counted
                        // there get the new unitid.
                        cmd = new SqlCommand("update Invtran set unitid=@unitid from (select sysrec from invtran where batchid in (select batchid from Batchinfo where sysprd=@sysprd) and unitid <> @unitid)x where x.sysrec = Invtran.sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@unitid", Convert.ToString(txtUnit.Value));
                        cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {

                    // Looks the trigger name up in sysobjects to choose between ALTER, when an
                    // object of that name exists, and CREATE.
                    ad = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
                    DataTable dt2 = new DataTable();
                    ad.Fill(dt2);

                    if (dt2.Rows.Count > 0)
                    {
                        // Once a row is inserted or updated, the trigger body does four things. It
                        // copies scheme qty and free onto the batch for stype 6 or 9 when both are
                        // above zero. It recalculates the four tax columns and amt through
                        // txcal..txcal3. It rebuilds the batch closing stock from opening stock
                        // plus signed movements: stype 6 to 10 add, up to 5 subtract. Finally it
                        // writes the summed batch stock and the HSN code back to stockInfo.
                        cmd = new SqlCommand("ALTER trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update as \n declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint,@brnid  bigint,@acyr int, @stype tinyint, \n @shq tinyint, @shf tinyint, @invform tinyint, @invdt date, @ltincl tinyint, @taxid bigint, @qty numeric(15,5), @free numeric(15,5), \n @unitid int, @disc numeric(10,2), @rq numeric(15,2), @txbfdis tinyint, @rtntx tinyint,@txon tinyint, \n @taxcalcrt numeric(10,5), @txonrt tinyint, @txonqty tinyint,@txaftdisc tinyint, @txorder tinyint, \n @exduty numeric(15,2), @discper numeric(6,2), @tx_qty numeric(15,5),@prate numeric(10,2), \n @rate numeric(10,2),@mrp numeric(10,2),@trate numeric(10,2),@rate1 numeric(10,2) \n ,@rate2 numeric(10,2),@rate3 numeric(10,2), @taxsuf numeric(10,2), @saltax numeric(10,2), \n @edcess numeric(10,2), @othtax numeric(10,2),@entrytax numeric(10,2), @tamt numeric(15,2) \n begin \n select @hsncode=i.HSNCode,@batchid = i.batchid, @sysrec = i.sysrec, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype, \n @shq = i.SHQ, @shf = i.SHF,@taxid = i.taxid, @disc = i.disamnt+i.sqamt+i.spldisamt,@txbfdis = i.txbfdis, \n @rtntx = i.rtntx,@stype = i.stype, @qty = i.qty, @free = i.free,  @rate =retrate, \n @mrp = mrp,@prate = prate FROM inserted i \n select @acyr = Invmaster.acYear,@invdt = invmaster.invdt,@ltincl = invmaster.ltincl, \n @discper = invmaster.discper, @invform = invmaster.invform from Invmaster where Sysno = @sysno \n select @SYSPRD  = Batchinfo.sysprd from Batchinfo where batchid = @batchid \n update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid  \n and @stype in (6,9) and @shq > 0 and @shf >0 \n update Invtran set taxsuf = x.tx1, saltax = x.tx2,othtax = x.tx3, edcess = x.tx4, \n amt = case when @ltincl = 1 then rq -(disamnt+sqamt+spldisamt)  else rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(disamnt+sqamt+spldisamt) end from \n (select i.sysrec, dbo.txcal(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx1, \n dbo.txcal1(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx2, \n dbo.txcal2(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx3, \n dbo.txcal3(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx4 FROM inserted i) x where Invtran.sysrec = x.sysrec \n update batchinfo set clstk = dbo.l2q(dbo.q2l(opstk,unitid,nmdec)+ x.txqty,unitid,nmdec) , \n cldfstk = dbo.l2q(dbo.q2l(opdfstk,unitid,nmdec)+ case when x.dftxqty IS NULL then 0 else  x.dftxqty end, \n unitid,nmdec) \tfrom (select batchid, unitid,nmdec, \n sum(case when stype > 5 and stype <= 10 then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) \n when stype <=5 then  0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) txqty, \n sum(case when  stype =3 or stype = 11 or stype = 14  then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) \n when stype=12 then 0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) dftxqty from invtran, Company where Invtran.batchid = @batchid and Invtran.Brnid = @brnid  \n and  company.brnid = invtran.brnid  group by batchid, unitid,nmdec) x \n where batchinfo.batchid = x.batchid and Batchinfo.acyear = @acyr \n update stockInfo set clstk  = x.clstk,hsncode=@hsncode from \n (select batchinfo.sysprd,dbo.l2q(sum(dbo.q2l(batchinfo.clstk,unitid,nmdec)),unitid,nmdec) clstk \n from stockInfo, Batchinfo,Company \n where stockInfo.sysprd = @sysprd and Batchinfo.sysprd = stockInfo.sysprd \n and batchinfo.acyear = @acyr and company.brnid = stockInfo.Brnid \n group by Batchinfo.sysprd, stockInfo.unitid,company.nmdec) x \n where stockInfo.sysprd = x.sysprd \n end;", GlobalClassSqlSev.Sqlcon);
                        // CommandTimeout is in seconds, so this allows 6000 seconds before the
                        // command times out.
                        cmd.CommandTimeout = 6000;
                        // The text of the command is kept in GlobalClass.GlobalQry before it runs.
                        GlobalClass.GlobalQry = cmd.CommandText;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Same trigger body as the ALTER branch above, issued as CREATE.
                        cmd = new SqlCommand("Create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update as \n declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint,@brnid  bigint,@acyr int, @stype tinyint, \n @shq tinyint, @shf tinyint, @invform tinyint, @invdt date, @ltincl tinyint, @taxid bigint, @qty numeric(15,5), @free numeric(15,5), \n @unitid int, @disc numeric(10,2), @rq numeric(15,2), @txbfdis tinyint, @rtntx tinyint,@txon tinyint, \n @taxcalcrt numeric(10,5), @txonrt tinyint, @txonqty tinyint,@txaftdisc tinyint, @txorder tinyint, \n @exduty numeric(15,2), @discper numeric(6,2), @tx_qty numeric(15,5),@prate numeric(10,2), \n @rate numeric(10,2),@mrp numeric(10,2),@trate numeric(10,2),@rate1 numeric(10,2) \n ,@rate2 numeric(10,2),@rate3 numeric(10,2), @taxsuf numeric(10,2), @saltax numeric(10,2), \n @edcess numeric(10,2), @othtax numeric(10,2),@entrytax numeric(10,2), @tamt numeric(15,2) \n begin \n select @hsncode=i.HSNCode,@batchid = i.batchid, @sysrec = i.sysrec, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype, \n @shq = i.SHQ, @shf = i.SHF,@taxid = i.taxid, @disc = i.disamnt+i.sqamt+i.spldisamt,@txbfdis = i.txbfdis, \n @rtntx = i.rtntx,@stype = i.stype, @qty = i.qty, @free = i.free,  @rate =retrate, \n @mrp = mrp,@prate = prate FROM inserted i \n select @acyr = Invmaster.acYear,@invdt = invmaster.invdt,@ltincl = invmaster.ltincl, \n @discper = invmaster.discper, @invform = invmaster.invform from Invmaster where Sysno = @sysno \n select @SYSPRD  = Batchinfo.sysprd from Batchinfo where batchid = @batchid \n update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid  \n and @stype in (6,9) and @shq > 0 and @shf >0 \n update Invtran set taxsuf = x.tx1, saltax = x.tx2,othtax = x.tx3, edcess = x.tx4, \n amt = case when @ltincl = 1 then rq -(disamnt+sqamt+spldisamt)  else rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(disamnt+sqamt+spldisamt) end from \n (select i.sysrec, dbo.txcal(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx1, \n dbo.txcal1(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx2, \n dbo.txcal2(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx3, \n dbo.txcal3(i.taxid,i.stype,@invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx, @invdt, @ltincl, i.rq) tx4 FROM inserted i) x where Invtran.sysrec = x.sysrec \n update batchinfo set clstk = dbo.l2q(dbo.q2l(opstk,unitid,nmdec)+ x.txqty,unitid,nmdec) , \n cldfstk = dbo.l2q(dbo.q2l(opdfstk,unitid,nmdec)+ case when x.dftxqty IS NULL then 0 else  x.dftxqty end, \n unitid,nmdec) \tfrom (select batchid, unitid,nmdec, \n sum(case when stype > 5 and stype <= 10 then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) \n when stype <=5 then  0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) txqty, \n sum(case when  stype =3 or stype = 11 or stype = 14  then dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec) \n when stype=12 then 0-(dbo.q2l(qty,unitid,nmdec)+dbo.q2l(free,unitid,nmdec)) end) dftxqty from invtran, Company where Invtran.batchid = @batchid and Invtran.Brnid = @brnid  \n and  company.brnid = invtran.brnid  group by batchid, unitid,nmdec) x \n where batchinfo.batchid = x.batchid and Batchinfo.acyear = @acyr \n update stockInfo set clstk  = x.clstk,hsncode=@hsncode from \n (select batchinfo.sysprd,dbo.l2q(sum(dbo.q2l(batchinfo.clstk,unitid,nmdec)),unitid,nmdec) clstk \n from stockInfo, Batchinfo,Company \n where stockInfo.sysprd = @sysprd and Batchinfo.sysprd = stockInfo.sysprd \n and batchinfo.acyear = @acyr and company.brnid = stockInfo.Brnid \n group by Batchinfo.sysprd, stockInfo.unitid,company.nmdec) x \n where stockInfo.sysprd = x.sysprd \n end;", GlobalClassSqlSev.Sqlcon);
                        cmd.CommandTimeout = 6000;
                        GlobalClass.GlobalQry = cmd.CommandText;
                        cmd.ExecuteNonQuery();
                    }
                    }
                }
            }
        }



        private void showReorderProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sorting ordqty descending puts every product with a positive reorder quantity ahead
            // of those with zero, so the loop can stop at the first zero.
            dvprd.Sort = "ordqty desc";
            DGV_Prd1.DataSource = dvprd;
            for (int i = 0; i < DGV_Prd1.Rows.Count; i++)
            {
                // A cell is coloured when the reorder quantity is nonzero and closing stock is
                // below it; for example ordqty 10 and clstk 4 turns the ordqty cell orange-red,
                // while clstk 12 leaves it alone.
                if (Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["ordqty"].Value) != 0 && Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["clstk"].Value) < Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["ordqty"].Value))
                {
                    DGV_Prd1.Rows[i].Cells["ordqty"].Style.BackColor = Color.OrangeRed;
                }
                else if (Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["ordqty"].Value) == 0)
                {
                    // Once sorted, a zero here means the rows after it are zero or less, so the
                    // scan ends rather than checking them.
                    break;
                }
            }
        }

        private void hideProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sorting active descending puts rows with a nonzero active value first, ahead of
            // those with zero.
            dvprd.Sort = "active desc";
            DGV_Prd1.DataSource = dvprd;
            for (int i = 0; i < DGV_Prd1.Rows.Count; i++)
            {
                // Each row with a nonzero active value is shaded light pink across the whole row,
                // and the scan stops at the first zero.
                if (Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["active"].Value) != 0)
                {
                    DGV_Prd1.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else if (Convert.ToDecimal(DGV_Prd1.Rows[i].Cells["active"].Value) == 0)
                {
                    break;
                }
            }
        }

        private void PanelStkButton_Click(object sender, EventArgs e)
        {

        }

        private void chkWithStock_Click(object sender, EventArgs e)
        {
            // Flips Checked in code. Setting it raises CheckedChanged, which for chkWithBprdcode
            // reloads the grid.
            if (!chkWithStock.Checked)
            {
                chkWithStock.Checked = true;
            }
            else
            {
                chkWithStock.Checked = false;
            }
        }

        private void chkWithBprdcode_Click(object sender, EventArgs e)
        {
            // As with chkWithStock, the toggle here raises chkWithBprdcode_CheckedChanged, which
            // runs the batch query or Display.
            if (!chkWithBprdcode.Checked)
            {
                chkWithBprdcode.Checked = true;
            }
            else
            {
                chkWithBprdcode.Checked = false;
            }
        }
        private void btnCloseCategry_Click(object sender, EventArgs e)
        {
            // Hiding the panel also re-enables panelB through panelCatgry_VisibleChanged.
            panelCatgry.Visible = false;
        }

        private void panelTopCat_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the screen position where the drag started; MouseMove measures each step
            // from here.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTopCat_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelTopCat_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves the panel by the cursor's movement since the last event. For example, a
                // panel at (100,50) with dragposition (300,200) and the cursor now at (310,195)
                // moves to (110,45).
                panelCatgry.Location = new Point(panelCatgry.Location.X - dragposition.X + Cursor.Position.X, panelCatgry.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point each time keeps the next move relative to this
                // one, so offsets never add up twice.
                dragposition = Cursor.Position;
            }
        }

        private void btnSaveCat_Click(object sender, EventArgs e)
        {
            // The product key comes from the grid's current row, so a row must be selected before
            // saving.
            string sysprd =  DGV_Prd1.CurrentRow.Cells["sysprd"].Value.ToString();
            // Only the stockinfo row for this branch and product gets the category id chosen in
            // cmbCategory.
            var pckcmd = new SqlCommand("update stockinfo set pckid=@pckid where brnid=@brnid and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            pckcmd.Parameters.AddWithValue("@pckid", Convert.ToString(cmbCategory.SelectedValue));
            pckcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            pckcmd.Parameters.AddWithValue("@sysprd", sysprd);
            pckcmd.ExecuteNonQuery();
            // The catname cell is updated in place so the grid shows the new category without a
            // reload.
            DGV_Prd1.CurrentRow.Cells["catname"].Value = cmbCategory.Text;
            panelCatgry.Visible = false;
        }

        private void btnCancelCat_Click(object sender, EventArgs e)
        {
            panelCatgry.Visible = false;
        }

        private void panelCatgry_VisibleChanged(object sender, EventArgs e)
        {
            // panelB stays disabled while the category panel is shown, so the rest of the form
            // can't be used until the panel closes.
            if (panelCatgry.Visible)
            {
                panelB.Enabled = false;
            }
            else
            {
                panelB.Enabled = true;
            }
        }

        private void DGV_Prd1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
