/*
 * Loads a saved purchase invoice into this form, builds the per-tax summary grid, and runs a panel
 * for adding or editing a party. DispSinglePurInv fills three DataTables (master, lines, tax info)
 * and hands each to its display routine, going through Invoke when GlobalClass.SendVcType is 0.
 * DGV_InvTax is filled in two ways: addInvTax totals the rows of DGV_Purchase, and the update menu
 * item sums the stored invtran rows. The party buttons use their own Text as a mode switch.
 * FlgParty picks insert (1) or update (0) for SaveParty, and SaveParty reports success through
 * partySaved, which both buttons check before closing the panel.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        #region Dispinv
        /// <summary>
        /// Reads invoice sysnoGlobal for the current branch from invmaster, invtran and invtaxinfo,
        /// in that order, and displays each result before the next query runs. When SendVcType is 0
        /// it finishes by closing the progress form through Invoke.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            // Raised before any data is loaded; this method never clears it.
            flag = 1;
            string MastStr = "";
            // Dates come back as text in SQL Server style 103 (dd/mm/yyyy), a null invamt becomes
            // 0, and nocase is rounded to a whole number.
            MastStr = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(MastStr);
            // SendVcType 0 makes DispInvMastData run on the form's UI thread through Invoke; any
            // other value calls it directly on the current thread.
            if (GlobalClass.SendVcType == 0)
            {
                Invoke(new MyDelegate(this.DispInvMastData));
            }
            else
            {
                DispInvMastData();
            }
            // Runs after the master display step, using the value of the receipt date control and
            // the current time.
            UserSecurity(txtReceDt.Value, DateTime.Now);

            // The where clause joins invtran to taxmast, batchinfo and stockinfo, so a line
            // without a matching row in any of them is left out. Ordering by slno keeps the lines
            // in the order they were entered.
            string TranStr = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(TranStr);
            // Unlike the master and tax displays, this call is made directly in both SendVcType
            // modes.
            DispInvTranData();
            // Per-tax summary rows for the same invoice and branch; taxdesc is returned as
            // TaxType.
            string TaxStr = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo = GlobalClass.QueryToDt(TaxStr);
            if (GlobalClass.SendVcType == 0)
            {
                Invoke(new MyDelegate(this.DispInvTaxInfoData));
            }
            else
            {
                DispInvTaxInfoData();
            }
            // The progress form is closed only in Invoke mode, after all three displays have been
            // done.
            if (GlobalClass.SendVcType == 0)
            {
                Invoke(new MyDelegate(this.ProgFrmClose));
            }
        }
        #endregion
        #region TaxInformation
        /// <summary>
        /// Rebuilds DGV_InvTax from DGV_Purchase, one summary row per distinct tax id. Nothing
        /// happens unless flg is 1, the summary grid is empty, or GetInvTx is true.
        /// </summary>
        private void addInvTax()
        {
            if (flg == 1 || DGV_InvTax.Rows.Count == 0 || GetInvTx == true)
            {
                // The grid is rebuilt from scratch, so the sums below never add to older values.
                DGV_InvTax.Rows.Clear();
                // Reused first as the purchase row index and later as the summary row index.
                int createrrow = -1;
                foreach (DataGridViewRow Row in DGV_Purchase.Rows)
                {
                    decimal PrdValue = 0;
                    // These totals are reset for each purchase row, so each row adds only its own
                    // values to the summary grid.
                    decimal TaxAmt = 0, Cgst = 0, Sgst = 0, Igst = 0, Cess = 0, MrpValue = 0;
                    string TaxType = "";
                    int taxid = 0;
                    // A purchase row with no tax id is skipped and adds nothing to the summary.
                    if (Row.Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(Row.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        continue;
                    }
                    // Compares the cell's text with the integer form of taxid. The values are read
                    // only when the two match; if they differ, a summary row with zero amounts is
                    // still written below.
                    if (Row.Cells["ColumnTaxid"].Value.ToString().Equals(taxid.ToString()))
                    {
                        decimal todtotal = 0, nettax = 0, mrpamt = 0, Cgstt = 0, Sgstt = 0,Cesst =0, Igstt=0, qty=0, free=0, mrp=0;
                        createrrow = Row.Index;
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnTaxType"].Value != null)
                        {
                            TaxType = DGV_Purchase.Rows[createrrow].Cells["ColumnTaxType"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnTotal"].Value != null)
                        {
                            todtotal = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnTotal"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnTaxAmt"].Value != null)
                        {
                            nettax = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnTaxAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnCgst"].Value != null)
                        {
                            Cgstt = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnCgst"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnSgst"].Value != null)
                        {
                            Sgstt = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnSgst"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnIgst"].Value != null)
                        {
                            Igstt = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnIgst"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnCess"].Value != null)
                        {
                            Cesst = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnCess"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnQnty"].Value != null)
                        {
                            qty = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnFree"].Value != null)
                        {
                            free = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnFree"].Value);
                        }
                        if (DGV_Purchase.Rows[createrrow].Cells["ColumnMRP"].Value != null)
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[createrrow].Cells["ColumnMRP"].Value);
                        }
                        // Product value is the line total minus its tax. For example, a total of
                        // 118 with tax 18 adds 100.
                        PrdValue = PrdValue + (todtotal - nettax);
                        TaxAmt = TaxAmt + nettax;
                        Cgst = Cgst + Cgstt;
                        Sgst = Sgst + Sgstt;
                        Igst = Igst + Igstt;
                        Cess = Cess + Cesst;
                        // The tax master row decides whether this tax counts an MRP value. If no
                        // row is found, mrpamt stays 0.
                        DataRow[] drw1 = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                        if (drw1.Length > 0)
                        {
                            // When txonrt is anything other than 2, this line adds no MRP value.
                            if (drw1[0]["txonrt"].ToString() != 2.ToString())
                            {
                                mrp = 0;
                            }
                            else
                            {
                                // MRP times quantity plus free units. For example, MRP 50 with 10
                                // sold and 2 free gives 600.
                                mrpamt = mrp * (qty + free);
                            }

                        }
                        MrpValue = MrpValue + mrpamt;
                    }

                    // Set to 1 when a summary row with the same tax id already exists, so that no
                    // second row is added for it.
                    int gg = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        // A matching row gets this purchase row's amounts added to its own. For
                        // example, two rows with tax id 5 and product values 100 and 200 end up as
                        // one row holding 300.
                        foreach (DataGridViewRow Row1 in DGV_InvTax.Rows)
                        {
                            createrrow = Row1.Index;
                            if (Row1.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                            {
                                DGV_InvTax.Rows[createrrow].Cells["CTaxid"].Value = taxid.ToString();
                                DGV_InvTax.Rows[createrrow].Cells["ColTaxType"].Value = TaxType;
                                DGV_InvTax.Rows[createrrow].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["ColPrdVal"].Value) + PrdValue;
                                DGV_InvTax.Rows[createrrow].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["ColTaxVal"].Value) + TaxAmt;
                                DGV_InvTax.Rows[createrrow].Cells["Colcgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["Colcgst"].Value) + Cgst;
                                DGV_InvTax.Rows[createrrow].Cells["Colsgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["Colsgst"].Value) + Sgst;
                                DGV_InvTax.Rows[createrrow].Cells["Coligst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["Coligst"].Value) + Igst;
                                DGV_InvTax.Rows[createrrow].Cells["Colcess"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["Colcess"].Value) + Cess;
                                DGV_InvTax.Rows[createrrow].Cells["ColMRP"].Value = Convert.ToDecimal(DGV_InvTax.Rows[createrrow].Cells["ColMRP"].Value) + MrpValue;
                                gg = 1;
                            }
                        }

                        // No row with this tax id was found, so a new row is added holding this
                        // purchase row's amounts.
                        if (gg == 0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdValue;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxAmt;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = Cgst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = Sgst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = Igst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = Cess;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = MrpValue;
                        }
                    }
                    else
                    {
                        // The summary grid is empty, so this purchase row starts its first row.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdValue;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxAmt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = Cgst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = Sgst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = Igst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = Cess;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = MrpValue;
                    }
                }
            }
        }
        #endregion


        #region updateToolStripMenuItem_Click
        /// <summary>
        /// Rebuilds DGV_InvTax from the invtran rows stored for sysnoGlobal instead of from the
        /// on-screen grid, with one row per tax id.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // taxsuf, saltax, othtax and edcess are summed as cgst, sgst, igst and cess. prdval is
            // amt minus those four, so amt 118 with 9 and 9 gives prdval 100 and taxamt 18.
            SqlDataAdapter da = new SqlDataAdapter("select sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess, sum(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess) taxamt, sum(invtran.mrp*(invtran.qty+invtran.free)) mrpval from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid, taxdesc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysno", "" + sysnoGlobal);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // If the query returns no rows, the grid keeps whatever it already showed.
            if (dt.Rows.Count > 0)
            {
                DGV_InvTax.Rows.Clear();
                // The grid gets exactly one row per result row, so index i refers to the same
                // record in both.
                DGV_InvTax.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dt.Rows[i]["taxid"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dt.Rows[i]["taxdesc"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dt.Rows[i]["prdval"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dt.Rows[i]["cgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dt.Rows[i]["sgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dt.Rows[i]["igst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCess"].Value = dt.Rows[i]["cess"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dt.Rows[i]["taxamt"].ToString();
                    DataRow[] drwTax = GlobalDataTable.TaxDt.Select("taxid='" + dt.Rows[i]["taxid"].ToString() + "'");
                    // MRP value is shown only when the tax master row has txonrt 2 and the sum is
                    // not null; otherwise "0" is shown.
                    DGV_InvTax.Rows[i].Cells["ColMRP"].Value = (drwTax.Length > 0 && drwTax[0]["txonrt"].ToString() == 2.ToString() && dt.Rows[i]["mrpval"] != DBNull.Value) ? dt.Rows[i]["mrpval"].ToString() : "0";
                }
            }
        }
        #endregion      
        #region Button_Events
        /// <summary>
        /// Resets the form through Clear.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }
        #endregion
        #region Party
        /// <summary>
        /// The first click opens an empty party panel; the second click, while the button reads
        /// "&amp;Save", saves and closes it.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                // ClearParty also sets FlgParty to 1 and Fn_sysid to 0, so the save that follows
                // inserts a new party.
                ClearParty();
                // Editing is disabled while a new party is being entered, so FlgParty cannot
                // switch to update mode halfway through.
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                // On a failed save the panel stays open and the button still reads "&Save", so the
                // user can correct the entry and try again.
                if (!partySaved)
                {
                    return;
                }
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }

        }
        /// <summary>
        /// Uses the same two-state pattern as the new-party button. In the "&amp;Edit" state it
        /// loads the selected party into the panel, and in the "&amp;Save" state it saves and
        /// closes the panel.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            // Editing starts only when a party is already shown in txtPartyName.
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                // Update mode, so SaveParty changes the existing fmaster row identified by
                // Fn_sysid.
                FlgParty = 0;
                // The fields are loaded only if the current DgvParty row is selected. Otherwise
                // the panel opens with its previous contents and the previous Fn_sysid.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // The first cell of the party grid holds fn_sysid.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The party is looked up in fmaster joined to groupinfo and fmtran, limited to
                    // the current accounting year and branch, groupinfo.actype 7 and groups 17 or
                    // 18. discntper comes from fmtran.
                    SqlDataAdapter da1 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    da1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        txtSuplName.Text = dt1.Rows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = dt1.Rows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = dt1.Rows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = dt1.Rows[0]["Lic"].ToString().Trim();
                        txtTin.Text = dt1.Rows[0]["Tin"].ToString().Trim();
                       
                        txtSrin.Text = dt1.Rows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = dt1.Rows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = dt1.Rows[0]["telno"].ToString().Trim();
                        dblDisc.Text = dt1.Rows[0]["discntper"].ToString().Trim();
                        txtSuplName.Focus();
                    }
                }

                // The panel opens even when no party row was loaded.
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else if (btnEditParty.Text == "&Save")
            {
                // Closes the panel only if SaveParty reports success.
                SaveParty(index1);
                if (!partySaved)
                {
                    return;
                }
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Empties the party entry fields and puts the panel into insert mode for the next save.
        /// </summary>
        void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Set by SaveParty and read by both party buttons to decide whether the panel may close.
        /// </summary>
        private bool partySaved;
        /// <summary>
        /// Validates the name, sends an insert or update through GlobalClass.NewParty, then reloads
        /// the saved party into the invoice header fields. The index argument is not read here.
        /// </summary>
        void SaveParty(int index)
        {
            // Every early exit leaves this false, so only the full path through the method reports
            // success.
            partySaved = false;
            string Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // A blank name stops the save after a message; nothing is sent to the database.
            if (Name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string Addr1 = GlobalClass.ReplaceText(txtAddrr1.Text.Trim());
                string Addr2 = GlobalClass.ReplaceText(txtAddrr2.Text.Trim());
                string Lic = GlobalClass.ReplaceText(txtOtherLic.Text.Trim());
                string Tin = GlobalClass.ReplaceText(txtTin.Text.Trim());
                
                string Srin = GlobalClass.ReplaceText(txtSrin.Text.Trim());

                string Town = GlobalClass.ReplaceText(txtTwnCty.Text.Trim());
                string Telno = GlobalClass.ReplaceText(txtPhNo.Text.Trim());
                // The discount is passed to NewParty separately, not inside the value strings.
                double Disc = dblDisc.Value;
                
                string FValues = "";
                // Month/day/year without leading zeros; for example, month 3, day 7 gives "3/7/"
                // followed by the year.
                string SDate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
                string FFields = "";
                string FWhere = "";
                // Insert mode: FValues is a list of quoted values with group 17, the user and the
                // branch. FFields and FWhere carry the column names acyear, active, show and their
                // values.
                if (FlgParty == 1)
                {
                    FValues = "'" + Name + "','" + Addr1 + "','" + Addr2 + "','" + Town + "','" + Tin + "','" + Srin + "','" + Lic + "','" + Telno + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    FFields = "acyear,active,show";
                    FWhere = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // Update mode: FValues becomes a column=value assignment list, and FWhere
                // restricts it to rows with show set to 1.
                if (FlgParty == 0)
                {
                    FValues = "fname='" + Name + "',add1='" + Addr1 + "',add2='" + Addr2 + "',town='" + Town + "',tin='" + Tin + "',srin='" + Srin + "',lic1='" + Lic + "',telno='" + Telno + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    FFields = "Fields";
                    FWhere = "show='1'";
                }
                // The reply is either a message string or the party id as text.
                string Fnsysids = GlobalClass.NewParty(FValues, FFields, FWhere, Name, Fn_sysid, SDate, Town, FlgParty,Disc);

                // For a duplicate name, the existing party's id is taken from GlobalClass.GId,
                // which is then cleared. The method continues and loads that party.
                if (Fnsysids == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                {
                    // On this reply the method returns with partySaved still false.
                    if (Fnsysids == "Remote Sever Error.")
                    {
                        return;
                    }
                    // Any other reply is taken as the id and parsed as an integer.
                    Fn_sysid = Convert.ToInt32(Fnsysids);
                }
                // Reads the saved party back with the same year, branch and group filters used
                // when editing.
                SqlDataAdapter da2 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                da2.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                da2.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                da2.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                if (dt2.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(dt2.Rows[0]["fn_sysid"].ToString());
                    mobile = dt2.Rows[0]["Mobile"].ToString();
                    txtPartyName.Text = dt2.Rows[0]["Name"].ToString();
                    // Parts are joined with "/". An empty part leaves adjacent slashes; for
                    // example, Tin "X", an empty Pan and Lic "L" give "X//L".
                    txtAddress.Text = dt2.Rows[0]["Address1"].ToString() + "/" + dt2.Rows[0]["Address2"].ToString();
                    txtTownCity.Text = dt2.Rows[0]["Town"].ToString();
                    txtTinPanLi.Text = dt2.Rows[0]["Tin"].ToString() + "/" + dt2.Rows[0]["Pan"].ToString() + "/" + dt2.Rows[0]["Lic"].ToString();
                }

                // The selection length comes from GlobStr, not from the party name.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillNo.Focus();
                // Back in update mode, so a later save through the edit button changes this party
                // rather than inserting a new one.
                FlgParty = 0;
                partySaved = true;
            }
        }

        #region txtKeypress
        /// <summary>
        /// Each entry field's KeyPress runs GlobalClass.LockCharacter and then navi to the next
        /// field, in the order name, address 1, address 2, town, phone, Tin, Srin.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);

        }
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
        }
        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTwnCty);
        }
        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }
        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }
        /// <summary>
        /// Tin is the last field in the chain; navi moves on to txtSrin.
        /// </summary>
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }
        #endregion

        #endregion
    }
}
