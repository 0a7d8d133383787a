/*
 * Transfers a pending sale to a numbered invoice and handles a range of other events on the
 * invoice form. GenerateSaleSelect reads an invmaster header that has no invoice number and, in
 * one transaction, inserts a new header built from that row and the form's values. In the same
 * transaction it moves the grid's invtran lines to the new sysno with serials that run on without
 * gaps, stamps invno and the total, and advances a voucher counter. The transfer button runs it
 * with sysnoGlobal and then clears the form. The other handlers toggle panels, sort and select
 * rows in the search grid, colour rows by stype, and run upload, print and email export behind a
 * modal Progress form held in prg1. The handlers share form fields such as SaleTypeV, InvType,
 * rowindx, sysnoGlobal and prg1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Reads the pending header for sysnoG, then in one transaction inserts a new header,
        /// updates the lines, stamps the header and advances a counter. Any exception rolls all of
        /// it back and is rethrown. sysnoG is reassigned inside to the new identity, which leaves
        /// the caller's string unchanged.
        /// </summary>
        private void GenerateSaleSelect(string sysnoG)
        {
            string vdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string expdt = GlobalClass.YYYY_MM_DD(cdt);
            string UpdtOn = GlobalClass.YYYY_MM_DD(txtCurDt);
            SaleTypeV = 1;
            flg = 1;
            // flg is 1 only while FetchLBillNo runs. Its result res is written as both sys and the
            // first invno of the new header.
            string res = FetchLBillNo();
            flg = 0;
            DataTable dttmp = new DataTable();
            decimal sltot = 0;
            // The header total comes from the txttot control rather than a sum of the grid. It is
            // written on insert and again by the final header update.
            sltot = Convert.ToDecimal(txttot.Value);

            // Matches only a header of this branch whose sysno equals sysnoG and whose invno is
            // null or empty, so an invoice that already has a number returns no row. The fill runs
            // before the transaction begins.
            SqlDataAdapter adp = new SqlDataAdapter("select convert(nvarchar(10),duedt,103) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,sysno,MacAbr from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and (invno is null or invno='') and sysno=@sysno order by invno desc", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@sysno", sysnoG);
            adp.Fill(dttmp);
            // Every statement below runs on the shared connection under trn. This is why one
            // command object with its Transaction set is reused for each statement.
            SqlTransaction trn = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {
            SqlParameter par = new SqlParameter();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Transaction = trn;
            cmd.CommandText = "insert into invmaster" +
                   " (sys,invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id,MacAbr,drvlicno,formdt,delfgl)" +
                         " values (@res,@vdt,@duedt,@res,@invform,@ltincl,@cacr,@invamt," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@name,@town,@invtype,'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",@vdt,@vdt,@expdt,'" + Fn_sysid + "',@slmid,'" + GlobalClass.GlobalMacAbr + "',@drvlicno,@vdt,'1');select scope_identity()";
            cmd.Parameters.AddWithValue("@res", res);
            cmd.Parameters.AddWithValue("@vdt", vdt);
            // Rows[0] throws when the select found nothing. Because this is inside the try, the
            // transaction rolls back and the exception reaches the caller.
            cmd.Parameters.AddWithValue("@duedt", dttmp.Rows[0]["duedt"].ToString());
            cmd.Parameters.AddWithValue("@invform", dttmp.Rows[0]["invform"].ToString());
            cmd.Parameters.AddWithValue("@ltincl", dttmp.Rows[0]["ltincl"].ToString());
            cmd.Parameters.AddWithValue("@cacr", dttmp.Rows[0]["cacr"].ToString());
            cmd.Parameters.AddWithValue("@invamt", sltot.ToString());
            cmd.Parameters.AddWithValue("@invtype", dttmp.Rows[0]["invtype"]);
            cmd.Parameters.AddWithValue("@expdt", expdt);
            cmd.Parameters.AddWithValue("@slmid", dttmp.Rows[0]["slm_id"].ToString());
            cmd.Parameters.AddWithValue("@name", dttmp.Rows[0]["name"].ToString());
            cmd.Parameters.AddWithValue("@town", dttmp.Rows[0]["town"].ToString());
            // drvlicno takes the trimmed text of txtSalesMan.
            cmd.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            par = cmd.CreateParameter();
            cmd.Parameters.Add(par);
            Object r;

            // The trailing select scope_identity() returns the new header's identity, and that
            // value replaces sysnoG in every statement that follows.
            r = cmd.ExecuteScalar();
            sysnoG = r.ToString();
            // The four text parameters are added once, and only their values change per row.
            // Parameters from the header insert stay on the command and are simply not referenced
            // by the later statements.
            if (DGVSaleInv.Rows.Count > 0)
            {
                int sno = 0;
                cmd.Parameters.AddWithValue("@stkgrpid", "");
                cmd.Parameters.AddWithValue("@hsncode", "");
                cmd.Parameters.AddWithValue("@remarks", "");
                cmd.Parameters.AddWithValue("@batchno", "");
                for (int d = 0; d < DGVSaleInv.Rows.Count; d++)
                {
                    string hsn = "";
                    if (DGVSaleInv.Rows[d].Cells["Colhsncode"].Value != null)
                    {
                        hsn = DGVSaleInv.Rows[d].Cells["Colhsncode"].Value.ToString().Trim();
                    }
                    string stgrp = "";
                    if (DGVSaleInv.Rows[d].Cells["ColStkgrpid"].Value != null)
                    {
                        stgrp = DGVSaleInv.Rows[d].Cells["ColStkgrpid"].Value.ToString().Trim();
                    }
                    string pk1 = "";
                    if (DGVSaleInv.Rows[d].Cells["ColType"].Value != null)
                    {
                        pk1 = DGVSaleInv.Rows[d].Cells["ColType"].Value.ToString().Trim();
                    }
                    int lotno = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColBatchid"].Value != null)
                    {
                        // A non-numeric batch cell makes Convert.ToInt32 throw, which rolls back
                        // the whole transfer.
                        lotno = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["ColBatchid"].Value.ToString().Trim());
                    }
                    double pk2 = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColUnit"].Value != null)
                    {
                        pk2 = Convert.ToDouble(DGVSaleInv.Rows[d].Cells["ColUnit"].Value);
                    }
                    decimal pk3 = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColRate"].Value != null)
                    {
                        pk3 = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColRate"].Value);
                    }
                    decimal qty = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColQnty"].Value);
                    }
                    int stype = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["ColStype"].Value);
                    }
                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColMRP"].Value);
                    }
                    decimal amt = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColAmount"].Value);
                    }
                    decimal saltax = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColTaxamt"].Value != null)
                    {
                        saltax = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColTaxamt"].Value);
                    }
                    decimal dispr = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColDisc"].Value == null)
                    {
                        dispr = 0;
                    }
                    else
                    {
                        dispr = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColDisc"].Value);
                    }
                    decimal disamnt = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColDiscAmt"].Value == null)
                    {
                        disamnt = 0;
                    }
                    else
                    {
                        disamnt = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColDiscAmt"].Value);
                    }
                    decimal sqamt = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColSdamt"].Value == null)
                    {
                        sqamt = 0;
                    }
                    else
                    {
                        sqamt = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColSdamt"].Value);
                    }
                    decimal tdamt = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColTdAmt"].Value == null)
                    {
                        tdamt = 0;
                    }
                    else
                    {
                        tdamt = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColTdAmt"].Value);
                    }

                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColSDisc"].Value == null)
                    {
                        sqper = 0;
                    }
                    else
                    {
                        sqper = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColSDisc"].Value);
                    }
                    decimal free = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColFree"].Value);
                    }
                    int slno = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColSlno"].Value != null)
                    {
                        slno = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["ColSlno"].Value);
                    }

                    string Remarks = "";
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[d].Cells["ColRemarks"].Value != null)
                        {
                            Remarks = DGVSaleInv.Rows[d].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                    }
                    int FnSysid = 0;
                    if (DGVSaleInv.Rows[d].Cells["colSsysid"].Value != null)
                    {
                        FnSysid = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["colSsysid"].Value);
                    }
                    decimal ActualRt = 0;
                    int RateVar = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColActualRt"].Value != null)
                    {
                        ActualRt = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[d].Cells["ColRateVar"].Value != null)
                    {
                        RateVar = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["ColRateVar"].Value);
                    }
                    // Coltaxid is read without a null check. Convert.ToInt32 turns null into 0.
                    int taxid = Convert.ToInt32(DGVSaleInv.Rows[d].Cells["Coltaxid"].Value);
                    decimal rqty = 0;
                    if (DGVSaleInv.Rows[d].Cells["ColRQ"].Value != null)
                    {
                        rqty = Convert.ToDecimal(DGVSaleInv.Rows[d].Cells["ColRQ"].Value);
                    }
                    // Rows whose qty plus free is zero or negative are skipped and keep their old
                    // sysno and slno. sno counts only the rows that are written, so serials close
                    // up: grid serials 1, 2, 3 with row 2 empty become 1 and 2.
                    if ((qty + free) > 0)
                    {
                        sno = sno + 1;
                        // Each line is found by its grid serial ColSlno and a chlno equal to
                        // sysnoGlobal. It is then moved to the new sysnoG with the renumbered
                        // slno. vdt goes to chldt, and UpdtOn goes to both usrdt and updt.
                        cmd.CommandText = "Update invtran set  stkgrpid=@stkgrpid, hsncode=@hsncode, sysno='" + sysnoG + "',unitid='" + pk2 + "',remarks=@remarks,rq='" + rqty + "',stype='" + stype + "',slno='" + sno + "', batchno=@batchno,qty='" + qty + "',retrate=" + pk3 + ",mrp=" + mrp + ",disamnt =" + disamnt + ",disper=" + dispr + ",amt=" + amt + " ,batchid=" + lotno + ",taxid='" + taxid + "',free='" + free + "',fn_sysid='" + FnSysid + "',chldt='" + vdt + "',usrdt='" + UpdtOn + "',updt='" + UpdtOn + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + tdamt + "',saltax='" + saltax + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "' where slno='" + slno + "' and chlno='" + sysnoGlobal + "'";
                        cmd.Parameters["@stkgrpid"].Value = stgrp;
                        cmd.Parameters["@hsncode"].Value = hsn;
                        cmd.Parameters["@remarks"].Value = Remarks;
                        cmd.Parameters["@batchno"].Value = pk1;
                        par = cmd.CreateParameter();
                        cmd.Parameters.Add(par);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Sets invno to the new identity, replacing the res value written at insert, and
            // writes invamt again from sltot.
            cmd.CommandText = "update invmaster set invno='" + sysnoG + "',invamt='" + sltot + "' where  brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoG + "'";
            par = cmd.CreateParameter();
            cmd.Parameters.Add(par);
            cmd.ExecuteNonQuery();
            string icnt = "";

            // The counter row is chosen by InvType first and then by SaleTypeV. For example,
            // InvType 2 with SaleTypeV 1 updates RETAILINVCE, and InvType 1 or 3 with SaleTypeV 1
            // updates TAX_INVOICE, both for the current branch and year. InvType 4 is reached only
            // when SaleTypeV is neither 2 nor 15, and it sends two statements in one batch.
            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                    icnt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                else if (SaleTypeV == 16)
                    icnt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (SaleTypeV == 2)
            {
                icnt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (SaleTypeV == 15)
            {
                icnt = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                    icnt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                else if (SaleTypeV == 16)
                    icnt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 4)
            {
                icnt = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';" + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            // When no branch matched, icnt stays empty and no counter is touched, but the
            // transaction still commits.
            if (icnt != "")
            {
                cmd.CommandText = icnt;
                par = cmd.CreateParameter();
                cmd.Parameters.Add(par);
                cmd.ExecuteNonQuery();
            }
            // The commit comes after the counter update, so the header, the lines and the counter
            // are saved together or not at all.
            trn.Commit();
            }
            catch
            {
                // The rethrow sends the exception up to btnTrsfer_Click, which then stops before
                // hiding the button or clearing the form.
                trn.Rollback();
                throw;
            }
        }

        #region Sale Transfer
        private void btnTrsfer_Click(object sender, EventArgs e)
        {
            // If the transfer throws, the lines below do not run, so the button stays visible and
            // SaleTypeV keeps its value.
            GenerateSaleSelect(sysnoGlobal);
            btnTrsfer.Visible = false;
            SaleTypeV = 2;
            Clear(true);
        }
        #endregion

        #region Search Column
        /// <summary>
        /// Whether PanelChkLDgv is shown depends on whether chklPrdLis is visible, not on the
        /// panel's own state. flgConfig is set to 1 on every click.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            if (!chklPrdLis.Visible)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }
        #endregion

        #region Tax
        /// <summary>
        /// Does nothing when the sale grid is empty. Hiding the panel puts the current cell back at
        /// rowindx and colindx. Any exception, such as one from an out-of-range index, is
        /// swallowed.
        /// </summary>
        private void invoiceWiseTaxChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (!panelTax.Visible)
                    {
                        panelTax.Visible = true;
                        panelTax.BringToFront();
                        // The position is computed from the form size: a 1000 by 700 form places
                        // the panel at (400, 200).
                        panelTax.Location = new System.Drawing.Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                        cmbTax.Focus();
                    }
                    else
                    { panelTax.Visible = false; DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx]; }
                }
            }
            catch { }
        }
        #endregion

        #region Sales Upload

        /// <summary>
        /// SaleTypeV reaches the upload dialog through GlobalClass.SaleType. The form is cleared
        /// once the modal dialog closes.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Admin.UpldSalesData f = new Admin.UpldSalesData();
            f.ShowDialog();
            Clear(true);
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes. prg1 is kept in a field so ProgFrmClose can
        /// close it. ShowDialog blocks until then, and Clear(true) runs only afterwards.
        /// </summary>
        private void UploalSalesData()
        {
            if (MessageBox.Show("Do You Want To Upload Data ", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                prg1 = new Progress();
                prg1.ShowDialog();
                Clear(true);
            }
        }
        private void ProgFrmClose()
        {
            // Closes whichever Progress form prg1 currently holds. prg1 must already have been
            // assigned by one of the methods that show it.
            prg1.Close();
        }
        #endregion

        #region Search
        #region Sale Man

        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewSM);
        }

        #endregion

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Only Enter (char 13) runs the search. The SalesFind rows are cleared first so that
        /// Display fills an empty table from the trimmed find text.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                QblDs.Tables["SalesFind"].Rows.Clear();
                Display(txtfind.Text.Trim());
            }
        }
        #endregion

        #region Product Enter
        private void txtProduct_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region BillNo

        /// <summary>
        /// The bill number box becomes editable only after a double-click, and txtbill_Leave makes
        /// it read-only again.
        /// </summary>
        private void txtbill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txtbill.ReadOnly)
            {

                txtbill.ReadOnly = false;
            }
        }

        private void txtbill_Leave(object sender, EventArgs e)
        {
            txtbill.ReadOnly = true;
        }

        #endregion

        #region Change Sale Grid BackColor
        private void changeSaleGridColurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog clr = new ColorDialog();
            // Each colour component is saved as its own setting, and only when the user presses
            // OK.
            if (clr.ShowDialog() == DialogResult.OK)
            {
                GlobalClass.SaveSetting("section", "SaleGridColorR", clr.Color.R.ToString().Trim());
                GlobalClass.SaveSetting("section", "SaleGridColorG", clr.Color.G.ToString().Trim());
                GlobalClass.SaveSetting("section", "SaleGridColorB", clr.Color.B.ToString().Trim());
            }
            // This runs even when the dialog is cancelled, so the colour saved earlier is applied
            // again.
            SetGridColor(DGVSaleInv);
        }

        /// <summary>
        /// Colours rows by the text of ColStype. "1" uses the saved RGB settings, with each part
        /// defaulting to 255. "8" uses the fixed RGB (147, 160, 219), and "11" uses pink. Rows with
        /// any other stype or a null stype keep their current colour.
        /// </summary>
        private void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147, 160, 219);
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    }
                }
            }
        }
        #endregion

        #region Grid Sale
        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            // FlgEdit acts as a one-shot flag and is cleared here. The move to column CIndex + 1
            // of row rowindx therefore happens on a single selection change, and only when that
            // cell is visible.
            if (DGVSaleInv.Rows.Count > 0 && FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.Focus();
                if (DGVSaleInv.Rows[rowindx].Cells[CIndex + 1].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[CIndex + 1];
                }
            }
        }

        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColSDisc")
            {
                // A click on the header of ColRate, ColQnty, ColDisc or ColSDisc flips SetEnter
                // each time.
                if (SetEnter) { SetEnter = false; } else { SetEnter = true; }
            }
        }
        #endregion

        /// <summary>
        /// flgCom is set to 1 for an add. This handler disables PanelStkButton, which
        /// btnUpCompany_Click does not.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false;
            PanelStkButton.Enabled = false;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }

        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                // A null SelectedValue throws here. The empty catch then leaves the company panel
                // shown and flgCom at its previous value.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch { }
        }

        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            // Both amount boxes run the same two checks on dtSales, the header check first and
            // then the lines.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
        }

        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
        }

        private void txtnote_Leave(object sender, EventArgs e)
        {
            // Line breaks become spaces and apostrophes are removed before RemvCharLeaveEvnt runs.
            // For example, "it's" and "ok" on two lines become "its ok".
            string sNote = txtnote.Text.Replace(Environment.NewLine, " ");
            sNote = sNote.Replace("'", "");
            txtnote.Text = sNote;
            GlobalClass.RemvCharLeaveEvnt(txtnote);
        }

        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataView _view = new DataView();
            dgvsale.DataSource = null;
            _view = new DataView(QblDs.Tables["SalesFind"]);
            // DwAD alternates between clicks. From 0, the click sorts invdt1 ascending and sets
            // DwAD to 1, and the next click sorts descending and sets it back to 0. The grid
            // source is set to null, rebound to a new view of SalesFind, and then showDgvSale is
            // called with SaleTypeV and InvType.
            if (DwAD == 0)
            {
                DwAD = 1;
                _view.Sort = "invdt1 asc";
            }

            else
            {
                DwAD = 0;
                _view.Sort = "invdt1 desc";
            }

            dgvsale.DataSource = _view;
            showDgvSale(dgvsale, SaleTypeV, InvType);
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides the find panel and empties both dtSrvInv and SalesFind before btnFind_Click
            // reruns the search with the same sender and arguments.
            PanelFind.Visible = false;
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            btnFind_Click(sender, e);
        }

        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) hands the whole ColSelect column to
            // GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else
            {
                // Only a click on the ColSelect cell toggles it. The values are strings: null or
                // "0" becomes "1", and any other value becomes "0".
                if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                    }
                }
            }
        }

        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            // The check is a case-sensitive substring test on GlobalCompEmail. Without "gmail",
            // nothing is printed or sent.
            if (GlobalClass.GlobalCompEmail.Contains("gmail") == false)
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GlobalClass.IsExport = true;
                btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill";
                GlobalClass.PrintName = "Sale Bill";
                // The export globals are set before the worker thread starts and are cleared only
                // after the modal Progress form closes, so BtnPrintData sees them for as long as
                // the dialog is open.
                Thread thr = new Thread(BtnPrintData);
                thr.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = "";
                GlobalClass.PrintName = "";
            }
        }


    }
}
