/*
 * Saves a kitchen-order bill, resets the form for the next one, and handles the cash, discount,
 * keypad, waiter and customer controls of the KOT form. Two fields, flg and sysnoGlobal, choose
 * the mode. Clear sets flg to 1 and sysnoGlobal to "0", and SaveKot and instInvTax treat that as a
 * new bill to insert. flg 0 with a real sysnoGlobal means an existing bill, which is reprinted or
 * has its tax rows queued into str1. Cash buttons set RcvAmount and show RcvAmount minus
 * TotalAmount in lblDue, and the discount handlers recompute lblTotal from the dtKotData item
 * totals.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public partial class KOT : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. Joe's
        /// Cafe becomes Joe''s Cafe. A null object becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Writes the tax summary rows of DGV_InvTax that belong to branch Brnid. They go straight
        /// into invTaxInfo, or, when an existing bill is being edited, into str1 as queued strings.
        /// An empty grid does nothing at all.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            int i = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count <= 0)
            {
            }
            else
            {
                // Next free index in str1 for queued rows. It restarts at 0 on every call, so each
                // call writes the queue from the first slot again.
                int queueSlot = 0;
                // flg 0 with a sysnoGlobal other than "0" is the edit mode, where the stored rows
                // are kept and nothing is deleted. Every other case first removes the invTaxInfo
                // rows for this sysno and branch, including a new bill after Clear (flg 1). The
                // inserts below then replace those rows instead of adding duplicates.
                if ((flg == 0) && (sysnoGlobal != 0.ToString()))
                {
                }
                else
                {
                    SqlCommand command = new SqlCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    command.Connection = GlobalClassSqlSev.Sqlcon;
                    // A null Sysno is sent as an empty string, because an AddWithValue parameter
                    // holding null would be treated as not supplied by SqlClient.
                    command.Parameters.AddWithValue("@sysno", Sysno ?? "");
                    command.Parameters.AddWithValue("@brnid", Brnid);
                    command.ExecuteNonQuery();
                }
                for (int j = 0; j < DGV_InvTax.Rows.Count; j++)
                {
                    int rowBrnId = 0;
                    // A row whose branch cell is null reads as branch 0, so it is written only
                    // when Brnid is 0. Rows of other branches are skipped.
                    if (DGV_InvTax.Rows[j].Cells["ColBrnid1"].Value != null)
                    {
                        rowBrnId = Convert.ToInt32(DGV_InvTax.Rows[j].Cells["ColBrnid1"].Value);
                    }
                    if (rowBrnId == Brnid)
                    {
                        int rowTaxId = 0;
                        decimal prdValue = 0M;
                        decimal taxValue = 0M;
                        decimal mrpValue = 0M;
                        decimal crNoteAmt = 0M;
                        decimal drNoteAmt = 0M;
                        // Each null cell leaves its amount at 0. A row that has only a tax id
                        // still produces a row with zero amounts.
                        if (DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value != null)
                        {
                            prdValue = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value != null)
                        {
                            taxValue = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColMRP1"].Value != null)
                        {
                            mrpValue = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColMRP1"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["CTaxid"].Value != null)
                        {
                            rowTaxId = Convert.ToInt32(DGV_InvTax.Rows[j].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColCrNote"].Value != null)
                        {
                            crNoteAmt = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColCrNote"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColDrNote"].Value != null)
                        {
                            drNoteAmt = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDrNote"].Value);
                        }
                        // flg 1 inserts at once and edit mode only queues. Any other flg value
                        // also inserts, using the same statement as flg 1.
                        if (flg == 1)
                        {
                            SqlCommand insert = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                            insert.Connection = GlobalClassSqlSev.Sqlcon;
                            insert.Parameters.AddWithValue("@sysno", Sysno ?? "");
                            insert.Parameters.AddWithValue("@taxid", rowTaxId);
                            insert.Parameters.AddWithValue("@prdvalue", prdValue);
                            insert.Parameters.AddWithValue("@taxamt", taxValue);
                            insert.Parameters.AddWithValue("@mrpamt", mrpValue);
                            // ColDrNote goes to drnote and ColCrNote goes to crnote; drNoteAmt and
                            // crNoteAmt are in that order on purpose.
                            insert.Parameters.AddWithValue("@drnote", drNoteAmt);
                            insert.Parameters.AddWithValue("@crnote", crNoteAmt);
                            insert.Parameters.AddWithValue("@brnid", Brnid);
                            insert.ExecuteNonQuery();
                        }
                        else if ((flg == 0) && (sysnoGlobal != 0.ToString()))
                        {
                            string fields = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                            // Each value is wrapped in single quotes, in the same order as fields.
                            // That is why drNoteAmt comes before crNoteAmt, matching
                            // drnote,crnote.
                            string values = "'" + rowTaxId + "','" + prdValue + "','" + taxValue + "','" + mrpValue + "','" + drNoteAmt + "','" + crNoteAmt + "','" + Brnid + "'";
                            // Queued entries hold the column list and the value list, followed by
                            // "0", the tax id, "0" and "0", all joined by "~". Example: tax id 3,
                            // product value 100, tax 5, MRP 110, no notes, branch 2 gives
                            // "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid~'3','100','5','110','0','0','2'~0~3~0~0".
                            this.str1[queueSlot] = fields + "~" + values + "~0~" + rowTaxId + "~0~0";
                            queueSlot++;
                        }
                        else
                        {
                            SqlCommand insert = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                            insert.Connection = GlobalClassSqlSev.Sqlcon;
                            insert.Parameters.AddWithValue("@sysno", Sysno ?? "");
                            insert.Parameters.AddWithValue("@taxid", rowTaxId);
                            insert.Parameters.AddWithValue("@prdvalue", prdValue);
                            insert.Parameters.AddWithValue("@taxamt", taxValue);
                            insert.Parameters.AddWithValue("@mrpamt", mrpValue);
                            insert.Parameters.AddWithValue("@drnote", drNoteAmt);
                            insert.Parameters.AddWithValue("@crnote", crNoteAmt);
                            insert.Parameters.AddWithValue("@brnid", Brnid);
                            insert.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every bill-level field and control to the new-bill state. It ends by setting flg
        /// to 1, which makes the next SaveKot and instInvTax insert a new bill rather than edit
        /// one.
        /// </summary>
        public void Clear()
        {
            GlbDisPerAll = "";
            btnCashCard.Value = true;
            btnDinTakWy.Value = true;
            CalcExpPanel.Expanded = true;
            // Empties the shared KOT item table, so the discount handlers sum nothing until new
            // items are added.
            GlobalClass.dtKotData.Rows.Clear();
            SendBillNo = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            // str and str1 are replaced with new empty arrays, which drops any tax or item entries
            // queued for the previous bill.
            str = new string[0x270f];
            str1 = new string[0x270f];
            locIdeGlobal1 = "";
            sysnoGlobal1 = "";
            locIdeGlobal = "";
            sysnoGlobal = "";
            GlbCardNo = "";
            GlbMobNo = "";
            Fn_sysid = 0;
            Pname = "";
            addr1G = "";
            addr2G = "";
            townG = "";
            mobileG = "";
            tinG = "";
            licnoG = "";
            InvnoGlobal = "";
            InvNo = "";
            vchcounter = "";
            InvType = GlobalClass.GlobalSbType;

            Font font = new Font("Arial", 8f, FontStyle.Bold);
            DGV_Sale.ColumnHeadersDefaultCellStyle.Font = font;
            lblTotQty.Text = "";
            txtDiscP.Value = 0.0;
            txtDiscAmt.Value = 0.0;
            txt_CardNo.Text = "";
            txt_ContactNo.Text = "";
            SysprdG = "";
            // sysnoGlobal ends as "0", not the empty string set above. "0" is the value the
            // edit-mode checks treat as no existing bill.
            sysnoGlobal = 0.ToString();
            focpos = 0;
            // Restores the default denomination captions and enables the buttons. The click
            // handlers read the received amount from these captions, so a caption changed for the
            // last bill would otherwise carry over.
            Btn1000.Text = "1000";
            Btn500.Text = "500";
            Btn100.Text = "100";
            Btn50.Text = "50";
            Btn20.Text = "20";
            Btn10.Text = "10";
            Btn5.Text = "5";
            Btn1000.Enabled = true;
            Btn500.Enabled = true;
            Btn100.Enabled = true;
            Btn50.Enabled = true;
            Btn20.Enabled = true;
            Btn10.Enabled = true;
            Btn5.Enabled = true;
            PmtTyp = "ca";
            ContNo = "";
            CalcExpPanel.Enabled = true;
            lblTotal.Text = "0.00";
            txtTableNo.Text = "";
            tabContrGroups.Focus();
            flg = 1;
        }

        /// <summary>
        /// Saves or reprints the current bill. SaveCardMembAmt and addInvTax start on two new
        /// threads that are never joined, so they run alongside the save, Clear and print below.
        /// Beyond those threads, nothing is saved or printed unless vctype is 1.
        /// </summary>
        private void SaveKot()
        {
            QblDs.Tables["SaleBill"].Rows.Clear();
            Thread start = new Thread(new ThreadStart(SaveCardMembAmt));
            start.Start();
            Thread thread4 = new Thread(new ThreadStart(addInvTax));
            thread4.Start();
            // Change shown to the cashier: RcvAmount 500 with TotalAmount 430 shows 70. A negative
            // value means the amount received is short of the total.
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
            ContNo = txt_ContactNo.Text.Trim();
            if (vctype == 1)
            {
                // A new bill is saved and then cleared. Clear sets flg back to 1, so the flg == 0
                // block below is not reached in the same call.
                if (flg == 1)
                {
                    SaveDataWithMultiComp();
                    Clear();
                }
                if (flg == 0)
                {
                    // An existing bill is read back from the database and printed. An empty or "0"
                    // sysnoGlobal only resets the form.
                    if ((sysnoGlobal != 0.ToString()) && (sysnoGlobal != ""))
                    {
                        string sql = "";
                        QblDs.Tables["SaleBill"].Rows.Clear();
                        // With merging on, the query takes every invoice in the branches of
                        // GlobalClass.AllBrnchIds whose vehno equals the vehno of this sysno, so
                        // they print together. Without it, only this sysno in the current branch
                        // is read. Company name, address and town are embedded as quoted literals
                        // through SqlLiteral.
                        if (chkMergeInv.Checked)
                        {
                            sql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'" + SqlLiteral(GlobalClass.CompanyName) + "' as company ,'" + SqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno='" + SqlLiteral(sysnoGlobal) + "') and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                        }
                        else if (!chkMergeInv.Checked)
                        {
                            sql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'" + SqlLiteral(GlobalClass.CompanyName) + "' as company ,'" + SqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid ='" + SqlLiteral(GlobalClass.GlobalBrID) + "' and invmaster.sysno ='" + SqlLiteral(sysnoGlobal) + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                        }
                        DataTable ssd = new DataTable();
                        // The returned table is wrapped in DvPrint. flEx is set to 1 just before
                        // PrintF renders it with SalesPOS.rpt.
                        ssd = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                        DvPrint = new DataView(ssd);
                        flEx = 1;
                        PrintF(DvPrint, "SalesPOS.rpt");
                    }
                    else
                    {
                        Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Sets RcvAmount from the button caption instead of adding to it, so pressing 1000 and
        /// then 500 leaves RcvAmount at 500. An empty caption keeps the previous RcvAmount but
        /// still refreshes lblDue. The other denomination handlers below work the same way with
        /// their own buttons.
        /// </summary>
        private void Btn1000_Click(object sender, EventArgs e)
        {
            if (Btn1000.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn1000.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn500_Click(object sender, EventArgs e)
        {
            if (Btn500.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn500.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn100_Click(object sender, EventArgs e)
        {
            if (Btn100.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn100.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn50_Click(object sender, EventArgs e)
        {
            if (Btn50.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn50.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn20_Click(object sender, EventArgs e)
        {
            if (Btn20.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn20.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn10_Click(object sender, EventArgs e)
        {
            if (Btn10.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn10.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            if (Btn5.Text != "")
            {
                RcvAmount = Convert.ToDecimal(Btn5.Text);
            }
            lblDue.Text = (RcvAmount - TotalAmount).ToString();
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
        }
               
        /// <summary>
        /// Only one kind of discount applies at a time. A positive percentage zeroes the amount
        /// discount, and lblTotal is recomputed from the item sum rather than from its current
        /// value.
        /// </summary>
        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            if (txtDiscP.Value > Convert.ToDouble(0M))
            {
                txtDiscAmt.Value = Convert.ToDouble(0M);
            }
            // The recompute is gated on DGV_Sale having rows, although the sum itself comes from
            // GlobalClass.dtKotData.
            if (DGV_Sale.Rows.Count > 0)
            {
                double itemsTotal = (double)GlobalClass.dtKotData.Compute("Sum(total)", "Total <> 0");
                // Total is the sum of the total column over rows whose Total is not 0, less that
                // percentage. A sum of 200 with 10 percent gives 200 - 200 × 0.01 × 10 = 180.
                lblTotal.Value = (Convert.ToDouble(itemsTotal)) - (Convert.ToDouble(itemsTotal) * (Convert.ToDouble(txtDiscP.Value) * 0.01));
            }
        }

        private void txt_ContactNo_Enter(object sender, EventArgs e)
        {
            // Entering the contact number sets focpos to 7. The two discount boxes set it to 5 and
            // 6 when they gain focus.
            focpos = 7;
        }

        private void btnMainNums_Click(object sender, EventArgs e)
        {
            // Hides the keypad panel that the discount boxes show on entry.
            panelRT.Visible = false;
        }

        private void panelMainNums_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging starts on panelMainNums, but the panel that moves is panelRT. The screen
            // position of the cursor is recorded as the starting point.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelMainNums_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelMainNums_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Shifts panelRT by how far the cursor moved since the last event, then stores the
                // new cursor position so each move applies only its own delta. Example: panel at
                // (100,50) with the cursor going from (300,200) to (310,195) ends at (110,45).
                panelRT.Location = new Point((panelRT.Location.X - dragposition.X) + Cursor.Position.X, (panelRT.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void txtDiscP_Enter(object sender, EventArgs e)
        {
            // Entering the percentage box clears GlbDisAmt and shows panelRT. The amount box does
            // the reverse with GlbDisPerAll.
            focpos = 5;
            GlbDisAmt = "";
            panelRT.Visible = true;
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            // Each digit button, and backspace further down, passes itself to ShowAmt.
            ShowAmt(btn1);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            ShowAmt(btn2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            ShowAmt(btn3);
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            ShowAmt(btn0);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            ShowAmt(btn4);
        }

        private void btnfiv_Click(object sender, EventArgs e)
        {
            ShowAmt(btnfiv);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            ShowAmt(btn6);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            ShowAmt(btn7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            ShowAmt(btn8);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            ShowAmt(btn9);
        }

        private void txtDiscAmt_Enter(object sender, EventArgs e)
        {
            focpos = 6;
            GlbDisPerAll = "";
            panelRT.Visible = true;
            // Unlike the percentage box, the amount box also sets LstFocusDisAmt to true.
            LstFocusDisAmt = true;
        }

        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            ShowAmt(btnBckSpc);
        }

        /// <summary>
        /// An amount discount clears the percentage. It then subtracts from a freshly computed item
        /// sum, not from the value lblTotal currently shows.
        /// </summary>
        private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtDiscAmt.Value > 0.0)
            {
                txtDiscP.Value = 0.0;
            }
            if (DGV_Sale.Rows.Count > 0)
            {
                // Compute gives DBNull when no row matches, and "as decimal?" turns that, or any
                // non-decimal result, into null, which falls back to 0. Example: a sum of 200 with
                // a 25 discount gives 175. With no priced items the total becomes minus the
                // discount.
                double itemsSum = Convert.ToDouble(GlobalClass.dtKotData.Compute("Sum(total)", "Total <> 0") as decimal? ?? 0);
                lblTotal.Value = itemsSum - txtDiscAmt.Value;
            }
        }

        /// <summary>
        /// Binds the salesman table to both the waiter combo and the waiter grid through one
        /// DataView sorted by SalesMan, so both list waiters in the same order. The combo shows
        /// SalesMan and its value is slmid.
        /// </summary>
        public void FetchWaiter()
        {
            dvWaiter = new DataView(GlobalDataTable.SalesMenDt);
            dvWaiter.Sort = "SalesMan";

            cmbWaiter.DataSource = dvWaiter;
            cmbWaiter.DisplayMember = "SalesMan";
            cmbWaiter.ValueMember = "slmid";
            DGV_Waiter.DataSource = dvWaiter;

            // When there are rows, the id and detail columns named below are hidden and SalesMan
            // fills the grid width. With no rows the grid is hidden, and nothing here makes it
            // visible again.
            if (DGV_Waiter.Rows.Count > 0)
            {
                DGV_Waiter.Columns["slmid"].Visible = false;
                DGV_Waiter.Columns["salesmandetl"].Visible = false;
                DGV_Waiter.Columns["salemanparent"].Visible = false;
                DGV_Waiter.Columns["show"].Visible = false;
                DGV_Waiter.Columns["crlimit"].Visible = false;
                DGV_Waiter.Columns["SmanCode"].Visible = false;
                DGV_Waiter.Columns["SalesMan"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                DGV_Waiter.Visible = false;
            }
            
        }

        /// <summary>
        /// Reloads the customers of the current branch into dtCustomer through the form-level
        /// adapter da.
        /// </summary>
        public void FetchCustData()
        {
            // Only the Closed state triggers an open of the shared connection. Any other state is
            // used as it is.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            DgvCustomer.DataSource = null;
            DgvCustomer.Dock = DockStyle.Fill;
            da = new SqlDataAdapter("select BrnId ,CustId ,CustName ,CustAddr ,CustPhone  from customer where BrnId =@brnid ", GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a string parameter.
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // dtCustomer is cleared first so Fill does not add the rows a second time.
            dtCustomer.Clear();
            da.Fill(dtCustomer);
        }

        private void addcustbtn_Click(object sender, EventArgs e)
        {
            // Prepares the entry boxes for a new customer: focus goes to the phone box and all
            // three boxes are emptied.
            txtCustmPhNo.Focus();
            txtCustmPhNo.Text = "";
            txtCustmAddr.Text = "";
            txtCustName.Text = "";
        }

        private void btncustomer_Click(object sender, EventArgs e)
        {
            ShowCustomer();
        }

        private void editcustbtn_Click(object sender, EventArgs e)
        {
            FlagCustomer = 1;
        }

        private void findbtn_Click(object sender, EventArgs e)
        {
            DgvCustomer.Dock = DockStyle.Fill;
            // Docks the customer grid to fill its container, then reloads the customer rows.
            FetchCustData();
        }

        private void exitbtn_Click(object sender, EventArgs e)
        {
            // Hides the customer tab.
            tabCustom.Visible = false;
        }

        private void findbtn_MouseClick(object sender, MouseEventArgs e)
        {
          // This handler and findbtn_MouseEnter only dock the grid. Reloading the data happens in
          // findbtn_Click.
          DgvCustomer.Dock = DockStyle.Fill;
        }

        private void findbtn_MouseEnter(object sender, EventArgs e)
        {
            DgvCustomer.Dock = DockStyle.Fill;
        }
    }
}
