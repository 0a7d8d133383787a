/*
 * Loads and edits the product grid DGV_Prd1 and runs a movable panel that shows the branch's
 * column settings for DGV_Prd. Picking a manufacturer or toggling the batch-code checkbox reloads
 * DGV_Prd1 from SQL and then calls DispPrd. Deleting walks the checked rows and removes only
 * products with no transactions, then refreshes through Display and SearchPrd. The settings panel
 * reloads the config rows with vctype 30 each time it becomes visible, and double-clicking its
 * title bar rewrites that branch's defaults. Every query uses the shared GlobalClassSqlSev.Sqlcon;
 * Fill opens a closed connection itself, but the ExecuteNonQuery calls need it open already.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Microsoft.Win32;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// Loads at most 1000 stockinfo products for the current branch and the chosen
        /// manufacturer, joined to their stock group, tax and manufacturer rows. The left join to
        /// batchinfo for the current account year selects no batch columns, and the GROUP BY lists
        /// every selected column, so a product with several batches still shows once.
        /// </summary>
        private void cmbManufacture_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // These locals hide the form's dtprd and dvprd fields, so this handler leaves the
            // fields holding whatever the last other load put there.
            DataTable dtprd = new DataTable();
            SqlDataAdapter adprd = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,h1,form6,vStDtl.stkgrpid from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top 1000 sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6  from stockinfo where brnid = @brnid and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstdtl.hsncode,h1,form6,vStDtl.stkgrpid", GlobalClassSqlSev.Sqlcon);
            adprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // Assumes a manufacturer is selected; the id is passed as text.
            adprd.SelectCommand.Parameters.AddWithValue("@mfgid", cmbManufacture.SelectedValue.ToString());
            adprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            adprd.Fill(dtprd);
            DataView dvprd = new DataView(dtprd);
            // Clearing the binding first detaches the old view before the new one is attached.
            DGV_Prd1.DataSource = null;
            DGV_Prd1.DataSource = dvprd;
            DispPrd();
        }

        private void brnDelete_Click(object sender, EventArgs e)
        {
            DeleteGridItems();
        }

        /// <summary>
        /// Runs only after the user confirms. For each checked row it looks for invtran rows that
        /// use any batch of that product. With none it deletes the product's batches and stock row;
        /// otherwise it names the product in a message and keeps it. The grid is refreshed whatever
        /// the answer.
        /// </summary>
        private void DeleteGridItems()
        {
            if (MessageBox.Show(" Do you want to delete slected items ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlDataAdapter adpinvtranstkdat = new SqlDataAdapter();
                DataTable dtstkdatbatch = new DataTable();
                for (int rws = 0; rws < DGV_Prd1.Rows.Count; rws++)
                {
                    // Rows whose check cell was never set hold null and are skipped before
                    // ToString is called.
                    if (DGV_Prd1.Rows[rws].Cells["Colselect"].Value != null)
                    {
                        // Only a value whose text is exactly "1" counts as selected; "0", "True"
                        // or anything else is skipped.
                        if (DGV_Prd1.Rows[rws].Cells["Colselect"].Value.ToString() == "1")
                        {
                            adpinvtranstkdat = new SqlDataAdapter("select batchid from invtran where batchid in(select batchid from batchinfo where sysprd = @sysprd)", GlobalClassSqlSev.Sqlcon);
                            adpinvtranstkdat.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Prd1.Rows[rws].Cells["sysprd"].Value));
                            // Fill appends rows, so the table must be emptied for each product;
                            // otherwise one product's transactions would also block every later
                            // checked product.
                            dtstkdatbatch.Clear();
                            adpinvtranstkdat.Fill(dtstkdatbatch);
                            // Zero rows means no invtran row references any batch of this product,
                            // for example a product whose batches were never sold or bought.
                            if (dtstkdatbatch.Rows.Count == 0)
                            {
                                // batchinfo rows go first and stockinfo second, both in one
                                // command text with the same @sysprd.
                                SqlCommand cmd = new SqlCommand("delete from batchinfo where sysprd =@sysprd;delete from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Prd1.Rows[rws].Cells["sysprd"].Value));
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Builds the message from the row's Product and Packing cells, so
                                // both must be non-null.
                                MessageBox.Show( DGV_Prd1.Rows[rws].Cells["Product"].Value.ToString()+", "+ DGV_Prd1.Rows[rws].Cells["Packing"].Value.ToString()+"\nProduct cannot be deleted because dependent records exist", "Message");
                            }
                        }
                    }
                }
            }
            // Reached on both Yes and No, so a declined delete still reloads the grid.
            Display();
            SearchPrd();
        }

        private void coloumnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = true;
        }

        private void btnChkClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        /// <summary>
        /// Stores the cursor in screen coordinates because the panel itself moves while dragging,
        /// which would shift any panel-relative position.
        /// </summary>
        private void panelChkTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelChkTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void panelChkTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves the panel by the cursor's change since the last event: panel at (200,100),
                // last cursor (500,300), cursor now (510,295) gives (210,95).
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point makes each move apply only the newest change, not
                // the total since the mouse went down.
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Reads this branch's vctype 30 config rows in clmord order into configBatchDt and binds
        /// them to dgvClmSetting. Every column except DisName is hidden, and the ClmCheckRow cell
        /// of each row is set from the active flag. Inactive entries also hide the DGV_Prd column
        /// named in ColName.
        /// </summary>
        void SetClmWidth()
        {
            configBatchDt = new DataTable();
            SqlDataAdapter Adp = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='30' order by clmord", GlobalClassSqlSev.Sqlcon);
            Adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Adp.Fill(configBatchDt);
            dgvClmSetting.DataSource = configBatchDt;
            // With no config rows the hiding is skipped and the loop below does nothing.
            if (dgvClmSetting.Rows.Count > 0)
            {
                // This header font goes on DGV_Prd, not on the settings grid.
                Font font = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = font;

                dgvClmSetting.Columns["vctype"].Visible = false;
                dgvClmSetting.Columns["ColName"].Visible = false;
                dgvClmSetting.Columns["active"].Visible = false;
                dgvClmSetting.Columns["clmSize"].Visible = false;
                dgvClmSetting.Columns["clmord"].Visible = false;
                dgvClmSetting.Columns["clmlck"].Visible = false;
                dgvClmSetting.Columns["DisName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvClmSetting.Columns["DisName"].ReadOnly = true;
            }
            for (int cnt = 0; cnt < configBatchDt.Rows.Count; cnt++)
            {
                // ClmCheckRow is not among the query's columns, so it is set by hand after
                // binding; row cnt of the grid matches row cnt of the table because the bound data
                // is in clmord order and is not re-sorted here.
                if (configBatchDt.Rows[cnt]["active"].ToString() == 1.ToString())
                {
                    dgvClmSetting.Rows[cnt].Cells["ClmCheckRow"].Value = 1;
                }
                else
                {
                    dgvClmSetting.Rows[cnt].Cells["ClmCheckRow"].Value = 0;
                    // ColName must match a column name in DGV_Prd. Active rows never set Visible
                    // back to true, so a column hidden here stays hidden until other code shows
                    // it.
                    DGV_Prd.Columns[configBatchDt.Rows[cnt]["ColName"].ToString()].Visible = false;
                }
            }

        }

        /// <summary>
        /// Deletes every vctype 30 config row for the current branch and inserts 19 default rows in
        /// one batch. Seventeen are active; BatchId and LocBatchid are inserted inactive. The panel
        /// grid is not reloaded here; the new rows appear the next time the panel is shown and
        /// SetClmWidth runs.
        /// </summary>
        private void panelChkTop_DoubleClick(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("delete from config where vctype=30 and brnid = @brnid;" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSlno','Slno',1,@brnid,'50',1,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBatNo','BatchNo',1,@brnid,'100',2,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBarcode','Barcode',1,@brnid,'100',3,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColPrdCode','BatchPrdCode',1,@brnid,'150',4,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColDescription','Description',1,@brnid,'80',5,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSize','Size',1,@brnid,'50',6,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRack','Rack',1,@brnid,'50',7,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'colPurRt','Pur.Rate',1,@brnid,'80',8,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSalRt','Sale Rate',1,@brnid,'80',9,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColStkRt','Stk.Rate',1,@brnid,'80',10,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColTrnRt','Tr.Rate',1,@brnid,'80',11,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColMRP','Mrp',1,@brnid,'80',12,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColPDisc','P.Disc',1,@brnid,'50',13,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSDisc','S.Disc',1,@brnid,'50',14,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColOpStk','Op.Stk',1,@brnid,'80',15,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRt1','Rate1',1,@brnid,'80',16,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRt2','Rate2',1,@brnid,'80',17,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBatchid','BatchId',0,@brnid,'50',18,1);" +
                 "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColLocBatchId','LocBatchid',0,@brnid,'50',19,1)", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Only becoming visible triggers a reload, so each opening reflects the current config
        /// table; hiding does nothing.
        /// </summary>
        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible == true)
            {
                SetClmWidth();
            }
        }

        /// <summary>
        /// Key handling for the grid-side HSN box, with txtRemarkGrid passed to navi.
        /// </summary>
        private void txtHSNCodeGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemarkGrid);
        }

        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows only the apostrophe here; every other key is left for navi with txtRemark.
            if (e.KeyChar == '\'')
                e.Handled = true;
            GlobalClass.navi(e, txtRemark);
        }

        private void DGV_Prd1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Upper-cases typing only while the current cell is in the HSNcode or Rack column.
            if (DGV_Prd1.CurrentCell.ColumnIndex == DGV_Prd1.Columns["HSNcode"].Index || DGV_Prd1.CurrentCell.ColumnIndex == DGV_Prd1.Columns["Rack"].Index)
            {
                // Both columns must use a text box editor; any other editor makes the cast give
                // null.
                TextBox txt = e.Control as TextBox;
                txt.CharacterCasing = CharacterCasing.Upper;

            }
        }

        /// <summary>
        /// When checked, loads every product of the branch with active=0, with no row limit and no
        /// manufacturer filter. batchinfo.prdbarcd is selected and grouped, so a product appears
        /// once per distinct batch barcode in the current account year, or once with a null code
        /// when it has no batches. When unchecked, Display reloads the grid.
        /// </summary>
        private void chkWithBprdcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithBprdcode.Checked)
            {
                DGV_Prd1.DataSource = null;
                SqlDataAdapter adprd = new SqlDataAdapter("select batchinfo.prdbarcd as BPrdbarcd,vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6  from stockinfo where brnid = @brnid and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by batchinfo.prdbarcd,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6", GlobalClassSqlSev.Sqlcon);
                adprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // Unlike the manufacturer handler, this assigns the form's dtprd and dvprd fields.
                dtprd = new DataTable();
                adprd.Fill(dtprd);
                dvprd = new DataView(dtprd);
                // Sorting by Product then Packing keeps the several rows of one product next to
                // each other.
                dvprd.Sort = "Product,Packing";
                DGV_Prd1.DataSource = dvprd;
                // DispPrd runs only when the view has rows, whereas the manufacturer handler calls
                // it even for an empty result.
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
    }
}
