/*
 * Turns a pending sale into a posted invoice, and also holds the form's smaller handlers for
 * panels, grid colours, searching and row selection. GenerateSaleSelect reads the header row that
 * has no invoice number yet and inserts a new invmaster row built from it. It then re-points the
 * grid's invtran lines at the new row, stamps the invoice number and writes a voucher counter, all
 * in one transaction on the shared GlobalClassSqlSev.Sqlcon. The transfer button calls it and then
 * resets the form. The handlers share form state such as SaleTypeV, InvType, sysnoGlobal,
 * vchcounter and rowindx/colindx.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose
    {
        /// <summary>
        /// Copies the pending header found by sysnoG into a new invmaster row, then reuses sysnoG
        /// to hold the new row's identity. The grid rows decide which invtran lines are moved. If
        /// no pending header matches, dt.Rows[0] throws inside the try, so the transaction is
        /// rolled back and the exception reaches the caller.
        /// </summary>
        private void GenerateSaleSelect(string sysnoG)
        {
            // The three dates become year-month-day strings, which are spliced into the SQL text
            // as literals.
            string invdt, dudt, curdt;
            invdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            dudt = GlobalClass.YYYY_MM_DD(cdt);
            curdt = GlobalClass.YYYY_MM_DD(txtCurDt);

            // SaleTypeV is forced to 1 here: it is stored as vctype and it picks the counter row
            // at the end. flg is raised only while FetchLBillNo runs.
            SaleTypeV = 1;
            flg = 1;
            string LBillno;
            LBillno = FetchLBillNo();

            flg = 0;

            DataTable dt = new DataTable();

            decimal inamt;
            inamt = Convert.ToDecimal(txttot.Value);

            // Only rows of this branch whose invno is null or empty are read, so a header that
            // already has a number is never picked up again. Only row 0 is used below.
            SqlDataAdapter da = new SqlDataAdapter("select convert(nvarchar(10),duedt,103) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,sysno,MacAbr from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and (invno is null or invno='') and sysno=@sysno order by invno desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysno", sysnoG);
            da.Fill(dt);

            // The fill above runs before the transaction starts. Every command after this point
            // must carry tran, because the connection now has a pending transaction.
            SqlTransaction tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {

            SqlParameter param = new SqlParameter();

            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            cmd1.Transaction = tran;
            // LBillno goes into both sys and invno, and invdt fills invdt, rcvdt, chdt and formdt.
            // The trailing scope_identity() makes ExecuteScalar return the new row's identity.
            string query1 = "insert into invmaster (sys,invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id,MacAbr,drvlicno,formdt,delfgl) values" + "('" + LBillno + "','" + invdt + "',@duedt,'" + LBillno + "',@invform,@ltincl,"
                + "@cacr,'" + inamt + "',"
                   + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@name,@town,"
                   + "@invtype,'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID
                    + ",'" + invdt + "','" + invdt + "','" + dudt + "','" + Fn_sysid + "',"
                   + "@slm_id,'" + GlobalClass.GlobalMacAbr + "',@drvlicno,'" + invdt + "','1');select scope_identity()";
            cmd1.CommandText = query1;
            // duedt is the dd/mm/yyyy text from convert style 103 on the source row, not the dudt
            // taken from the date control.
            cmd1.Parameters.AddWithValue("@duedt", dt.Rows[0]["duedt"].ToString());
            cmd1.Parameters.AddWithValue("@invform", dt.Rows[0]["invform"].ToString());
            cmd1.Parameters.AddWithValue("@ltincl", dt.Rows[0]["ltincl"].ToString());
            cmd1.Parameters.AddWithValue("@cacr", dt.Rows[0]["cacr"].ToString());
            // invtype is passed as the raw cell object rather than as a string, so a DBNull in the
            // source row is sent on as a database null.
            cmd1.Parameters.AddWithValue("@invtype", dt.Rows[0]["invtype"]);
            cmd1.Parameters.AddWithValue("@slm_id", dt.Rows[0]["slm_id"].ToString());
            cmd1.Parameters.AddWithValue("@name", dt.Rows[0]["name"].ToString());
            cmd1.Parameters.AddWithValue("@town", dt.Rows[0]["town"].ToString());
            cmd1.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            param = cmd1.CreateParameter();
            cmd1.Parameters.Add(param);
            object pr = cmd1.ExecuteScalar();
            // From here on, sysnoG is the new header's identity (for example "5021"), not the
            // sysno that was passed in.
            sysnoG = pr.ToString();

            if (DGVSaleInv.Rows.Count > 0)
            {
                // slno numbers only the lines that are kept. If grid rows have quantity plus free
                // of 5, 0 and 2, they get slno 1, are skipped, and get slno 2.
                int slno = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    // Each cell read below falls back to an empty string or zero when the cell is
                    // null, so a blank optional column does not abort the transfer.
                    string hsncode = "";
                    if (DGVSaleInv.Rows[i].Cells["Colhsncode"].Value != null)
                    {
                        hsncode = DGVSaleInv.Rows[i].Cells["Colhsncode"].Value.ToString().Trim();
                    }
                    string stkgrpid = "";
                    if (DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value != null)
                    {
                        stkgrpid = DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value.ToString().Trim();
                    }

                    string batchname = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchname = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString().Trim();
                    }
                    int batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        // A batch id cell that holds non-numeric text makes Convert.ToInt32 throw,
                        // which rolls back the whole transfer.
                        batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString().Trim());
                    }

                    double unitid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitid = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    decimal retrate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal rq = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        rq = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    int stype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }

                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }

                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }

                    decimal taxamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal disper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value == null)
                    {
                        disper = 0;
                    }
                    else
                    {
                        disper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }


                    decimal disamnt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    {
                        disamnt = 0;
                    }
                    else
                    {
                        disamnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    decimal sqamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value == null)
                    {
                        sqamt = 0;
                    }
                    else
                    {
                        sqamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }

                    decimal spldisamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    {
                        spldisamt = 0;
                    }
                    else
                    {
                        spldisamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value == null)
                    {
                        sqper = 0;
                    }
                    else
                    {
                        sqper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    decimal free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }

                    int SlNoG = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        SlNoG = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                    }

                    string remarksG = "";

                    // Remarks are saved only when sale notes are enabled; otherwise an empty
                    // string is written.
                    if (GlobalClass.AllowSaleAddNote == true)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remarksG = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                    }

                    int fn_sysidG = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        fn_sysidG = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }


                    decimal ActualRtG = 0;

                    int RateVarG = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        ActualRtG = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        RateVarG = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    // There is no null check here, but Convert.ToInt32 of a null object yields 0,
                    // so a missing tax id is stored as 0.
                    int taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);

                    decimal OrgRtG = 0;

                    // The ColRQ value is the one written to the invtran rq column. The ColQnty
                    // value (rq in this method) goes through dbo.l2q instead.
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        OrgRtG = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }

                    // A line with no quantity and no free quantity is not updated. It keeps its
                    // old chlno and is not renumbered.
                    if (rq + free > 0)
                    {
                        slno = slno + 1;
                        // The line is found by its original grid serial number (SlNoG) under chlno
                        // = sysnoGlobal, then moved to the new sysno with its new consecutive
                        // slno. Quantity and free are each passed to dbo.l2q with the unit id and
                        // the length of GlobalClass.QntyDecPp.
                        cmd1.CommandText = "Update invtran set  stkgrpid=@stkgrpid, hsncode=@hsncode, sysno='" + sysnoG + "',unitid='" + unitid + "',remarks=@remarks,rq='" + OrgRtG + "',stype='" + stype + "',slno='" + slno
                            + "', batchno=@batchno,dbo.l2q(" + rq + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + retrate + ",mrp=" + mrp + ",disamnt =" + disamnt + ",disper="
                            + disper + ",amt=" + amt + " ,batchid=" + batchid + ",taxid='" + taxid + "',free=dbo.l2q(" + free + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),fn_sysid='" + fn_sysidG + "',chldt='" + invdt + "',usrdt='" + curdt + "',updt='" + curdt + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + spldisamt + "',saltax='" + taxamt
                            + "',RateVar='" + RateVarG + "',ActualRt='" + ActualRtG + "',slmid='" + slmidGlobal + "' where slno='" + SlNoG + "' and chlno='" + sysnoGlobal + "'";
                        // The command is reused on every row, so its parameters are cleared first.
                        // Otherwise the second row would declare @stkgrpid and the others a second
                        // time and the statement would fail.
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                        cmd1.Parameters.AddWithValue("@hsncode", hsncode);
                        cmd1.Parameters.AddWithValue("@remarks", remarksG);
                        cmd1.Parameters.AddWithValue("@batchno", batchname);
                        param = cmd1.CreateParameter();
                        cmd1.Parameters.Add(param);
                        cmd1.ExecuteNonQuery();

                    }
                }
            }
            // This overwrites the invno that the insert set to LBillno with the new identity, and
            // sets invamt again from the form total.
            cmd1.CommandText = "update invmaster set invno='" + sysnoG + "',invamt='" + inamt + "' where  brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoG + "'";
            param = cmd1.CreateParameter();
            cmd1.Parameters.Add(param);
            cmd1.ExecuteNonQuery();

            string query2 = "";

            // Picks which counter row receives vchcounter. InvType 2 with SaleTypeV 1 updates
            // RETAILINVCE. InvType 1 or 3 with SaleTypeV 1 updates TAX_INVOICE. SaleTypeV 16
            // updates LC_TAX_INVOICE. Outside InvType 2, SaleTypeV 2 updates SALECHALLAN and 15
            // updates MfgMast.
            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    query2 = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
                else if (SaleTypeV == 16)
                {
                    query2 = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if (SaleTypeV == 2)
            {
                query2 = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }

            else if (SaleTypeV == 15)
            {
                query2 = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            }

            else
            {
                if (InvType == 1 || InvType == 3)
                {
                    if (SaleTypeV == 1)
                    {
                        query2 = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        query2 = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    }
                }
                else if (InvType == 4)
                {
                    // InvType 4 sends two statements in one command: the RETAILINVCE counter takes
                    // sysCnt while fmTran.bilcnt takes vchcounter.
                    query2 = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';"
                             + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                }
            }
            // Any combination not matched above leaves query2 empty, and no counter is written.
            if (query2 != "")
            {
                cmd1.CommandText = query2;
                param = cmd1.CreateParameter();
                cmd1.Parameters.Add(param);
                cmd1.ExecuteNonQuery();
            }
            // The commit happens only after the header insert, every line update, the
            // invoice-number stamp and the counter update have all succeeded.
            tran.Commit();
            }
            catch
            {
                // On any failure none of those writes persist, and the exception is rethrown so
                // the caller's follow-up steps do not run.
                tran.Rollback();
                throw;
            }
        }

        /// <summary>
        /// If the transfer throws, the lines after the call are skipped, so the button stays
        /// visible and the form keeps its data. On success the form is switched to SaleTypeV 2
        /// before Clear(true) resets it.
        /// </summary>
        private void btnTrsfer_Click(object sender, EventArgs e)
        {
            GenerateSaleSelect(sysnoGlobal);
            btnTrsfer.Visible = false;
            SaleTypeV = 2;
            Clear(true);
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {

            // flgConfig is set in both branches. Whether the panel opens is decided by
            // chklPrdLis.Visible, not by the panel's own visibility.
            flgConfig = 1;
            if (chklPrdLis.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }

        /// <summary>
        /// With grid rows present, each click alternates between showing and hiding the tax panel.
        /// Any exception, such as a rowindx or colindx out of range, is swallowed by the empty
        /// catch.
        /// </summary>
        private void invoiceWiseTaxChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (panelTax.Visible == false)
                    {
                        panelTax.Visible = true;
                        panelTax.BringToFront();
                        // This centres roughly a 200 by 300 area on the form: on a 1000 by 700
                        // form the panel lands at (400, 200).
                        panelTax.Location = new Point((Width - 200) / 2, (Height - 300) / 2);
                        cmbTax.Focus();
                    }
                    else
                    {
                        panelTax.Visible = false;
                        // Closing the panel returns focus to the cell remembered in rowindx and
                        // colindx.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
            }
            catch { }
        }

        private void MnuUpld_Click(object sender, EventArgs e)
        {
            // The sale type is handed over through GlobalClass.SaleType before the upload window
            // opens. ShowDialog blocks, so Clear(true) runs only after that window closes.
            GlobalClass.SaleType = this.SaleTypeV;
            Fenlevio.Admin.UpldSalesData fs = new Fenlevio.Admin.UpldSalesData();
            fs.ShowDialog();
            Clear(true);
        }

        /// <summary>
        /// The Progress window is kept in prg1, which is how ProgFrmClose reaches it. Clear(true)
        /// runs after it closes, and nothing happens if the user answers No.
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
            // This depends on prg1 having been assigned by UploalSalesData first.
            prg1.Close();
        }

        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewSM);
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 13 is Enter. Rows from the previous search are cleared first so that Display
            // does not append to them.
            if (e.KeyChar == 13)
            {
                QblDs.Tables["SalesFind"].Rows.Clear();
                Display(txtfind.Text.Trim());
            }
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The bill number can be edited only from a double click until focus leaves the box, which
        /// locks it again.
        /// </summary>
        private void txtbill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txtbill.ReadOnly == true)
            {
                txtbill.ReadOnly = false;
            }
        }

        private void txtbill_Leave(object sender, EventArgs e)
        {
            txtbill.ReadOnly = true;
        }

        private void changeSaleGridColurToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Each RGB component is saved as its own setting under "section". These are the same
            // keys SetGridColor reads back.
            ColorDialog clrDlg = new ColorDialog();
            if (clrDlg.ShowDialog() == DialogResult.OK)
            {
                GlobalClass.SaveSetting("section", "SaleGridColorR", clrDlg.Color.R.ToString().Trim());
                GlobalClass.SaveSetting("section", "SaleGridColorG", clrDlg.Color.G.ToString().Trim());
                GlobalClass.SaveSetting("section", "SaleGridColorB", clrDlg.Color.B.ToString().Trim());
            }
            // The grid is repainted from the stored settings even when the dialog is cancelled.
            SetGridColor(DGVSaleInv);


        }
        /// <summary>
        /// Colours rows by their ColStype cell, compared as text. Type 1 uses the saved colour, and
        /// each component defaults to "255" (white) when unset. Type 8 uses a fixed RGB and type 11
        /// uses pink. Rows with other values or a null cell keep whatever back colour they had.
        /// </summary>
        private void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else
                        if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                        }
                        else
                            if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                            {
                                dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                            }
                }
            }
        }

        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {

            // FlgEdit works as a one-shot. It is reset before CurrentCell is assigned, because
            // that assignment raises SelectionChanged again and would otherwise re-enter this
            // branch.
            if (DGVSaleInv.Rows.Count > 0 && FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.Focus();
                // Focus moves to the column after CIndex in row rowindx, but only if that column
                // is visible.
                if (DGVSaleInv.Rows[rowindx].Cells[CIndex + 1].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[CIndex + 1];
                }
            }
        }

        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the header of ColRate, ColQnty, ColDisc or ColSDisc flips SetEnter. Other
            // headers leave it alone.
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColSDisc")
            {
                if (SetEnter == true)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false;
            PanelStkButton.Enabled = false;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            // flgCom = 1 puts the company panel in add mode with an empty name. The update handler
            // sets it to 0 instead.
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
                // If no manufacturer is selected, SelectedValue.ToString() throws and the empty
                // catch ends the handler. In that case focus and flgCom are not set, although the
                // panel is already showing.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch { }
        }

        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            // Leaving either amount box re-runs the header check and then the line check against
            // dtSales.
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
            // Line breaks become spaces and apostrophes are removed, so "a" + NewLine + "b's"
            // becomes "a bs" before GlobalClass.RemvCharLeaveEvnt is applied.
            string r = txtnote.Text.Replace(Environment.NewLine, ((char)32).ToString());
            r = r.Replace("'", "");
            txtnote.Text = r;
            GlobalClass.RemvCharLeaveEvnt(txtnote);
        }

        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            // The grid is unbound before the new sorted view is attached. showDgvSale then
            // reapplies the layout for the current sale and invoice types.
            dgvsale.DataSource = null;

            dv = new DataView(this.QblDs.Tables["SalesFind"]);
            // DwAD alternates the order: 0 sorts invdt1 ascending and becomes 1, and 1 sorts
            // descending and becomes 0.
            if (DwAD == 0)
            {
                DwAD = 1;
                dv.Sort = "invdt1 asc";
            }
            else
            {
                DwAD = 0;
                dv.Sort = "invdt1 desc";
            }
            dgvsale.DataSource = dv;
            showDgvSale(dgvsale, SaleTypeV, InvType);
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelFind.Visible = false;
            // Both tables are emptied before the find handler is called, so the refreshed search
            // does not stack on old rows.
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
                // Only a click on the ColSelect cell itself toggles the row. Its value is stored
                // as the strings "1" and "0".
                if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    // A null cell counts as unchecked and becomes "1". Any value other than "0"
                    // becomes "0".
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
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
        }
    }
}
