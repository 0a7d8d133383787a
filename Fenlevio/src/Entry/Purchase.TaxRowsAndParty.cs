/*
 * Builds the tax and HSN summaries of a purchase bill and runs the supplier add/edit panel on the
 * purchase form. addInvTax rebuilds the DGV_InvTax grid in memory from the item grid. The update
 * menu handler first writes grid removals back to invtran through DeleteInvisibleRow, then refills
 * DGV_InvTax and DgvHsnDtls from totals grouped in the database. The party buttons switch their
 * captions between an open state and a save state. They share FlgParty and Fn_sysid with
 * ClearParty and SaveParty: FlgParty 1 means insert, 0 means update, and SaveParty sets it back to
 * 0 only on its success path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region addInvTax

        /// <summary>
        /// Rebuilds the per-tax summary grid only when flg is 1, the grid is empty or GetInvTx is
        /// set; otherwise the existing rows are kept as they are. Each purchase row is merged into
        /// the summary row whose CTaxid matches, so each distinct tax id ends up with one summary
        /// row.
        /// </summary>
        private void addInvTax()
        {
            if (flg == 1 || DGV_InvTax.Rows.Count == 0 || GetInvTx == true)
            {
                // Clearing first matters: the merge below adds onto the values already in the
                // cells, so leftover rows would be counted twice.
                DGV_InvTax.Rows.Clear();
                int j = -1;
                foreach (DataGridViewRow myrow in DGV_Purchase.Rows)
                {
                    // These totals are reset for every purchase row, so each one carries only that
                    // row's own figures into the merge below.
                    decimal PrdVal = 0;
                    decimal TaxVal = 0;
                    decimal cgstVal = 0;
                    decimal sgstVal = 0;
                    decimal igstVal = 0;
                    decimal cessVal = 0;
                    decimal DiscVal = 0;
                    string taxtype = "";
                    int TaxId = 0;
                    if (myrow.Cells["ColumnTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(myrow.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        // A row with no tax id ends the whole rebuild, not just this row; rows
                        // after it are not summarised and DGV_InvTax keeps only what was merged so
                        // far.
                        return;
                    }

                    // The block runs only when the cell's text equals the parsed integer's text,
                    // so "5" matches but "05" would not; when it is skipped, the row is still
                    // merged below with all-zero amounts and an empty tax type.
                    if (myrow.Cells["ColumnTaxid"].Value.ToString().Equals(TaxId.ToString()))
                    {
                        decimal Total = 0;
                        decimal TaxAmt = 0;
                        decimal MRP = 0;
                        decimal Qty = 0;
                        decimal cgst = 0;
                        decimal sgst = 0;
                        decimal igst = 0;
                        decimal cess = 0;
                        decimal Freeqty = 0;
                        decimal DiscAmt = 0;

                        // j holds the purchase row's index here and is reused further down as the
                        // index into DGV_InvTax rows.
                        j = myrow.Index;
                        if (DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value != null)
                        {
                            taxtype = DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value != null)
                        {
                            Total = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value != null)
                        {
                            TaxAmt = Convert.ToDecimal( DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnCgst"].Value != null)
                        {
                            cgst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnCgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnSgst"].Value != null)
                        {
                            sgst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnSgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnIgst"].Value != null)
                        {
                            igst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnIgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnCess"].Value != null)
                        {
                            cess = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnCess"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null)
                        {
                            Qty = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                        {
                            Freeqty = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value);
                        }


                        // Product value is the line total minus its tax: a row with Total 118 and
                        // TaxAmt 18 contributes 100 to ColPrdVal and 18 to ColTaxVal.
                        PrdVal = PrdVal + Total - TaxAmt;
                        TaxVal = TaxVal + TaxAmt;
                        cgstVal = cgstVal + cgst;
                        sgstVal = sgstVal + sgst;
                        igstVal = igstVal + igst;
                        cessVal = cessVal + cess;
                        // Looks up the tax master row for this id; its txonrt value decides
                        // whether an MRP-based amount is recorded.
                        DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid='" + TaxId+"'");
                        if (dr1.Length > 0)
                        {
                            // Only when txonrt is "2" is MRP kept, giving DiscAmt = MRP × (Qty +
                            // Freeqty); for example, MRP 50 with 10 bought and 2 free gives 600.
                            // Any other txonrt zeroes it, and an id missing from TaxDt leaves
                            // DiscAmt at 0.
                            if (dr1[0]["txonrt"].ToString() != "2")
                            {
                                  MRP = 0;
                            }
                            DiscAmt = MRP * (Qty + Freeqty);
                        }
                        DiscVal = DiscVal + DiscAmt;

                    }
                    // flg1 records whether a summary row for this tax id already exists.
                    int flg1 = 0;
                     //Grid  DGV_InvTax
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        // Every matching summary row gets this row's amounts added. For example,
                        // two purchase rows with tax id 3 and product values 100 and 200 leave one
                        // row with ColPrdVal 300. The tax type is overwritten by the latest row's
                        // value.
                        foreach (DataGridViewRow item in DGV_InvTax.Rows)
                        {
                            j = item.Index;
                            if (item.Cells["CTaxid"].Value.ToString().Equals(TaxId.ToString()))
                            {
                                DGV_InvTax.Rows[j].Cells["CTaxid"].Value = TaxId.ToString();
                                DGV_InvTax.Rows[j].Cells["ColTaxType"].Value = taxtype;
                                DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value) + PrdVal;
                                DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value) + TaxVal;
                                DGV_InvTax.Rows[j].Cells["Colcgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colcgst"].Value) + cgstVal;
                                DGV_InvTax.Rows[j].Cells["Colsgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colsgst"].Value) + sgstVal;
                                DGV_InvTax.Rows[j].Cells["Coligst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Coligst"].Value) + igstVal;
                                DGV_InvTax.Rows[j].Cells["Colcess"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colcess"].Value) + cessVal;
                                DGV_InvTax.Rows[j].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDiscAmt"].Value) + DiscVal;

                                flg1 = 1;
                            }
                        }
                        // No row with this tax id exists yet, so a new one is appended and seeded
                        // with this row's amounts.
                        if (flg1 == 0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = cgstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = sgstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = igstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = cessVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = DiscVal;

                        }
                    }
                    else
                    {
                        // When the summary grid has no rows at all, this row's amounts start a new
                        // one.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = cgstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = sgstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = igstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = cessVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = DiscVal;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Unless LockGst is set, syncs invtran with the item grid and then replaces the tax and
        /// HSN summaries with totals grouped in the database for the current sysnoGlobal.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (LockGst == false)
            {
                // Turning off the new-row placeholder keeps an empty row out of the grid before
                // DeleteInvisibleRow scans it.
                DGV_Purchase.AllowUserToAddRows = false;
                // Must run before the queries: it detaches invtran rows that are no longer in the
                // grid, so they drop out of the sums below.
                DeleteInvisibleRow();
                // Groups this bill's invtran lines by tax id; prdval is the amount minus the four
                // tax columns, and DiscAmt adds both discount columns.
                SqlDataAdapter da = new SqlDataAdapter("select   sum(invtran.disamnt+invtran.spldisamt) DiscAmt, sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,rtrim(taxdesc) taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid,taxdesc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
                // GlobalClass.GlobalQry is set to each query text in turn, so it ends up holding
                // the HSN query.
                GlobalClass.GlobalQry = da.SelectCommand.CommandText;
                DataTable md = new DataTable();
                da.Fill(md);
                // With no rows returned, DGV_InvTax is left unchanged rather than cleared.
                if (md.Rows.Count > 0)
                {
                    DGV_InvTax.Rows.Clear();
                    // Rows are added in one call and then filled by position, so summary row i
                    // mirrors result row i.
                    DGV_InvTax.Rows.Add(md.Rows.Count);

                    for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                    {
                        DGV_InvTax.Rows[i].Cells["CTaxid"].Value = md.Rows[i]["taxid"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = md.Rows[i]["taxdesc"].ToString().Trim();
                        DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value = md.Rows[i]["DiscAmt"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = md.Rows[i]["prdval"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColCgst"].Value = md.Rows[i]["cgst"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColSgst"].Value = md.Rows[i]["sgst"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColIgst"].Value = md.Rows[i]["igst"].ToString();
                        DGV_InvTax.Rows[i].Cells["ColCess"].Value = md.Rows[i]["cess"].ToString();
                    }
                }
                // TotalPurAmt runs after the tax grid is refilled and before the HSN grid is
                // built.
                TotalPurAmt();
                // Same sums as the tax query, but grouped by HSN code and tax description, with
                // total quantity added.
                SqlDataAdapter da1 = new SqlDataAdapter("select   sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.hsncode,rtrim(taxdesc) taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess,SUM(invtran.qty) Qty from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.hsncode,taxdesc", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
                GlobalClass.GlobalQry = da1.SelectCommand.CommandText;
                DataTable md1 = new DataTable();
                da1.Fill(md1);
                // As with the tax grid, an empty result keeps DgvHsnDtls as it was.
                if (md1.Rows.Count > 0)
                {
                    DgvHsnDtls.Rows.Clear();
                    DgvHsnDtls.Rows.Add(md1.Rows.Count);

                    for (int i = 0; i < DgvHsnDtls.Rows.Count; i++)
                    {
                        DgvHsnDtls.Rows[i].Cells["ColHsn"].Value = md1.Rows[i]["hsncode"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColHsnTaxType"].Value = md1.Rows[i]["taxdesc"].ToString().Trim();
                        DgvHsnDtls.Rows[i].Cells["ColHsnPrdVal"].Value = md1.Rows[i]["prdval"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColHsnCgst"].Value = md1.Rows[i]["cgst"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColHsnSgst"].Value = md1.Rows[i]["sgst"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColHsnIgst"].Value = md1.Rows[i]["igst"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColHsnCess"].Value = md1.Rows[i]["cess"].ToString();
                        DgvHsnDtls.Rows[i].Cells["ColQty"].Value = md1.Rows[i]["qty"].ToString();

                    }
                }
            }
        }
        /// <summary>
        /// Sets qty and sysno to 0 on each invtran row of the current bill whose sysrec is not the
        /// ColumnId of some grid row, which takes removed lines out of the bill without deleting
        /// them.
        /// </summary>
        private void DeleteInvisibleRow()
        {
            // Starts as the literal 0 so the IN list is never empty; with no ids in the grid the
            // statement becomes "not in (0)" and touches every row of the bill whose sysrec is not
            // 0.
            string sysrecs = "0";
            SqlCommand cmfDlt = new SqlCommand();
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                {
                    // Parameter names come from the running parameter count, so ids 11 and 12
                    // become @rec0 and @rec1 and the list reads "@rec0,@rec1". @sysno is added
                    // after the loop so it does not shift this numbering.
                    string recParam = "@rec" + cmfDlt.Parameters.Count;
                    cmfDlt.Parameters.AddWithValue(recParam, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value));
                    if (sysrecs == "0")
                    {
                        sysrecs = recParam;
                    }
                    else
                    {
                        sysrecs = sysrecs + "," + recParam;
                    }
                }
            }
            
            cmfDlt.CommandText = "update invtran set qty=0,sysno=0 where sysno=@sysno and sysrec not in (" + sysrecs + ")";
            cmfDlt.Connection = GlobalClassSqlSev.Sqlcon;
            cmfDlt.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
            // CommandTimeout is in seconds, so the update may run for up to 6000 seconds before
            // failing.
            cmfDlt.CommandTimeout = 6000;
            cmfDlt.ExecuteNonQuery();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// The button caption doubles as its state: "&amp;New Party" opens a blank supplier panel,
        /// and "&amp;Save" saves it.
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
                // ClearParty also sets FlgParty to 1 and Fn_sysid to 0, which makes the next
                // SaveParty insert rather than update.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                // SaveParty leaves FlgParty at 1 when the name is blank, already exists or the
                // remote save fails, so the panel stays open in save mode for another try.
                if (FlgParty != 0)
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
        /// Same caption-as-state switch as New Party: "&amp;Edit" loads the selected party into the
        /// panel, and "&amp;Save" writes it back.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                // Nothing opens while txtPartyName is empty.
                if (txtPartyName.Text == "")
                {
                    return;
                }
                // FlgParty 0 puts SaveParty in update mode for Fn_sysid.
                FlgParty = 0;

                // Only a selected current row loads data; otherwise the panel still opens below,
                // showing whatever the fields already hold.
                if (DgvParty.CurrentRow.Selected == true)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Fn_sysid comes from the first cell of the row and is the id SaveParty passes
                    // to GlobalClass.NewParty.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // Loads the party only if it belongs to the current accounting year and branch
                    // and to group 17 or 18 with account type 7; otherwise the fields are not
                    // filled.
                    SqlDataAdapter da = new SqlDataAdapter("select " +
                       " fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(Fn_sysid));
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        txtSuplName.Text = dt.Rows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = dt.Rows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = dt.Rows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = dt.Rows[0]["Lic"].ToString().Trim();
                        txtTin.Text = dt.Rows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = dt.Rows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = dt.Rows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = dt.Rows[0]["telno"].ToString().Trim();
                        // discntper is read only when the column is present and the value is
                        // non-empty, so a blank value leaves dblDisc as it was.
                        if(dt.Columns.Contains("discntper"))
                        {
                        if (dt.Rows[0]["discntper"].ToString() != "")
                        {
                            dblDisc.Text = dt.Rows[0]["discntper"].ToString().Trim();
                        }}

                        txtSuplName.Focus();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;

            }
            else
            {
                // Unlike the New Party path, the panel closes and the caption resets whatever
                // SaveParty's outcome.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the supplier fields and switches SaveParty into insert mode (FlgParty 1, Fn_sysid
        /// 0).
        /// </summary>
        private void ClearParty()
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
        /// Saves the panel's supplier through GlobalClass.NewParty, inserting when FlgParty is 1
        /// and updating Fn_sysid when it is 0, then reloads the saved party into the purchase
        /// header fields.
        /// </summary>
        private void SaveParty(int index)
        {

            String Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());

            // A blank name stops the save with FlgParty unchanged.
            if (Name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {

                String Addr1 = txtAddrr1.Text.Trim();
                String Addr2 = txtAddrr2.Text.Trim();
                String Lic = txtOtherLic.Text.Trim();
                String Tin = txtTin.Text.Trim();
                String Srin = txtSrin.Text.Trim();
                String twncty = txtTwnCty.Text.Trim();
                String Telno = txtPhNo.Text.Trim();
                double txtDisc =dblDisc.Value;

                #region
                string coname = "";
                string vals = "";
                // Today's date as month/day/year without zero padding; for example, month 3 and
                // day 7 give "3/7/" followed by the year.
                String StrDt = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;

                String active = "";
                // Insert mode: coname is a quoted value list with group 17 and the current user
                // and branch, while active and vals name and fill the acyear, active and show
                // columns.
                if (FlgParty == 1)
                {
                    // EscapeSqlText doubles single quotes in the free-text fields because they are
                    // concatenated into SQL literals.
                    coname = "'" + Name + "','" + EscapeSqlText(Addr1) + "','" + EscapeSqlText(Addr2) + "','" + EscapeSqlText(twncty) + "','" + EscapeSqlText(Tin) + "','" + EscapeSqlText(Srin) + "','" + EscapeSqlText(Lic) + "','" + EscapeSqlText(Telno) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    active = "acyear,active,show";
                    vals = "'" + GlobalClass.GlobalAcYear + "','0','1'";
                }

                // Update mode: coname becomes column=value assignments, active is the marker
                // "Fields", and vals holds the show assignment.
                if (FlgParty == 0)
                {
                    coname = "fname='" + Name + "',add1='" + EscapeSqlText(Addr1) + "',add2='" + EscapeSqlText(Addr2) + "',town='" + EscapeSqlText(twncty) + "',tin='" + EscapeSqlText(Tin) + "',srin='" + EscapeSqlText(Srin) + "',lic1='" + EscapeSqlText(Lic) + "',telno='" + EscapeSqlText(Telno) + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    active = "Fields";
                    vals = "show='1'";
                }

                // NewParty returns either one of two fixed messages or the saved party's id as
                // text; the branches below match those messages exactly.
                String GlobId = GlobalClass.NewParty(coname, active, vals, Name, Fn_sysid, StrDt, twncty, FlgParty, txtDisc);

                if (GlobId == "Party Name Already Exists")
                {
                    MessageBox.Show("Party Name Already Exists", "Message");
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                    if (GlobId == "Remote Sever Error.")
                    {
                        return;
                    }
                    else
                    {
                        // Any other result is taken as the numeric id, and the party is then
                        // re-read with the same filters as the edit query to fill the purchase
                        // header.
                        Fn_sysid = Convert.ToInt32(GlobId);
                        SqlDataAdapter da1 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                        da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                        DataTable dbt = new DataTable();
                        da1.Fill(dbt);
                        if (dbt.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(dbt.Rows[0]["fn_sysid"].ToString());
                            mobile = dbt.Rows[0]["Mobile"].ToString();
                            txtPartyName.Text = dbt.Rows[0]["Name"].ToString();
                            // The address joins both lines, and the tax ids join Tin, Pan and Lic
                            // with "/", each into a single display field.
                            txtAddress.Text = dbt.Rows[0]["Address1"].ToString() + "/" + dbt.Rows[0]["Address2"].ToString();
                            txtTownCity.Text = dbt.Rows[0]["Town"].ToString();
                            txtTinPanLi.Text = dbt.Rows[0]["Tin"].ToString() + "/" + dbt.Rows[0]["Pan"].ToString() + "/" + dbt.Rows[0]["Lic"].ToString();
                            if(dbt.Columns.Contains("discntper"))
                            {
                            DiscountSupl = Convert.ToDecimal( dbt.Rows[0]["discntper"]);
                            }
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        txtBillNo.Focus();
                        // Resetting FlgParty to 0 here is what tells btnNewParty_Click that the
                        // save succeeded.
                        FlgParty = 0;
                        #endregion
                    }
            }
        }
        /// <summary>
        /// Doubles each single quote so the text stays inside a quoted SQL literal, so it's becomes
        /// it''s; null gives an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Each supplier field's KeyPress applies LockCharacter and then passes the next field to
        /// navi, chaining name, address 1, address 2 and town in that order.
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
    }
}
