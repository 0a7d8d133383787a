/*
 * Builds the per-tax summary shown in DGV_InvTax for the purchase-to-sale form and runs the side
 * panel for adding or editing a supplier party. The tax summary is built in one of two ways:
 * addInvTax sums the lines of DGV_Purchase, and the update menu item re-reads the saved invtran
 * rows grouped by tax id. Before that re-read, DeleteInvisibleRow zeroes any saved line that is no
 * longer in the grid. The party panel uses the button captions and FlgParty as shared state:
 * ClearParty sets insert mode (1), the edit path sets update mode (0), and SaveParty resets it to
 * 0 after a save. SaveParty then reloads the saved party into the header fields and moves focus to
 * the bill number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using JioMoneyWinSDK;




namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Rebuilds DGV_InvTax from DGV_Purchase, one summary row per tax id, by merging each
        /// purchase line into an existing summary row or appending a new one. For example, lines
        /// (tax 5, total 118, tax 18) and (tax 5, total 59, tax 9) give one row for tax 5 with
        /// ColPrdVal 150 and ColTaxVal 27.
        /// </summary>
        private void addInvTax()
        {
            // The rebuild runs when flg is 1, when the summary grid is empty, or when GetInvTx is
            // set. Otherwise the existing summary rows are kept as they are.
            if ((flg == 1) || (DGV_InvTax.Rows.Count == 0) || GetInvTx)
            {

                // The grid is cleared first, so the loop below only sums what is in DGV_Purchase
                // now and no earlier totals are counted twice.
                DGV_InvTax.Rows.Clear();

                Int32 Val = -1;

                decimal Amt;
                decimal TaxValAmt;
                decimal Cgst;
                decimal Sgst;
                decimal IGst;
                decimal Cess;
                decimal discValAmt;

                string TaxType;

                foreach (DataGridViewRow M in DGV_Purchase.Rows)
                {

                    #region Variable Initialize

                    // These totals are reset for every purchase row, so each merge below adds
                    // exactly one line's values.
                    Amt = 0;
                    TaxValAmt = 0;
                    Cgst = 0;
                    Sgst = 0;
                    IGst = 0;
                    Cess = 0;
                    discValAmt = 0;
                    TaxType = "";

                    #endregion

                    int TaxId = 0;
                    if (M.Cells["ColumnTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(M.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        // A row with no tax id ends the whole rebuild. Rows before it are already
                        // summarised, and rows after it are not read.
                        return;
                    }

                    // The check passes when the cell's text equals the parsed integer's text, for
                    // example "5". For text such as "05", the values stay at zero and a zero row
                    // is still merged under the parsed id.
                    if (M.Cells["ColumnTaxid"].Value.ToString().Equals(TaxId.ToString()))
                    {
                        #region Variable Initialize

                        // These hold one line's raw cell values. Any cell that is null stays 0.
                        decimal amount = 0;
                        decimal TXValue = 0;
                        decimal MRP = 0;

                        decimal Qnty = 0;
                        decimal FreeQnty = 0;

                        decimal CGst = 0;
                        decimal SGst = 0;
                        decimal IGst2 = 0;
                        decimal CGSt = 0;

                        #endregion

                        Val = M.Index;

                        if (DGV_Purchase.Rows[Val].Cells["ColumnTaxType"].Value != null)
                        {
                            TaxType = DGV_Purchase.Rows[Val].Cells["ColumnTaxType"].Value.ToString();
                        }

                        if (DGV_Purchase.Rows[Val].Cells["ColumnTotal"].Value != null)
                        {
                            amount = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnTotal"].Value);
                        }

                        if (DGV_Purchase.Rows[Val].Cells["ColumnTaxAmt"].Value != null)
                        {
                            TXValue = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnTaxAmt"].Value);
                        }

                        if (DGV_Purchase.Rows[Val].Cells["ColumnCgst"].Value != null)
                            CGst = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnCgst"].Value);


                        if (DGV_Purchase.Rows[Val].Cells["ColumnSgst"].Value != null)
                            SGst = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnSgst"].Value);


                        if (DGV_Purchase.Rows[Val].Cells["ColumnIgst"].Value != null)
                            IGst2 = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnIgst"].Value);

                        if (DGV_Purchase.Rows[Val].Cells["ColumnCess"].Value != null)
                            CGSt = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnCess"].Value);



                        if (DGV_Purchase.Rows[Val].Cells["ColumnQnty"].Value != null)
                            Qnty = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnQnty"].Value);

                        if (DGV_Purchase.Rows[Val].Cells["ColumnFree"].Value != null)
                            FreeQnty = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnFree"].Value);

                        if (DGV_Purchase.Rows[Val].Cells["ColumnMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[Val].Cells["ColumnMRP"].Value);
                        }

                        // Product value is the line total minus its tax. For example, total 118
                        // and tax 18 give 100.
                        Amt += amount - TXValue;
                        TaxValAmt += TXValue;
                        Cgst += CGst;
                        Sgst += SGst;
                        IGst += IGst2;
                        Cess += CGSt;

                        // Looks up the tax master row in the cached GlobalDataTable.TaxDt to
                        // decide whether MRP feeds the discount column.
                        DataRow[] taxmast = GlobalDataTable.TaxDt.Select("taxid='" + TaxId + "'");
                        if (taxmast.Length > 0)
                        {
                            // MRP is kept only when txonrt is 2. For any other value the line adds
                            // nothing to ColDiscAmt.
                            if (taxmast[0]["txonrt"].ToString() != 2.ToString())
                            {
                                MRP = new decimal(0);
                            }

                            // Free quantity counts as well. For example, MRP 50, quantity 3 and
                            // free 1 give 50 × 4 = 200.
                            discValAmt += MRP * (Qnty + FreeQnty);
                        }

                    }

                    // k records whether any existing summary row matched this tax id. When none
                    // matched, a new row is appended.
                    Int32 k = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        // The loop does not stop at the first match, so every summary row whose
                        // CTaxid equals this id gets the line's values added.
                        foreach (DataGridViewRow R in DGV_InvTax.Rows)
                        {
                            Val = R.Index;

                            // Match on the tax id as text, the same form written into CTaxid
                            // below.
                            if (R.Cells["CTaxid"].Value.ToString().Equals(TaxId.ToString()))
                            {
                                DGV_InvTax.Rows[Val].Cells["CTaxid"].Value = TaxId.ToString();
                                DGV_InvTax.Rows[Val].Cells["ColTaxType"].Value = TaxType;
                                // Cell values may hold boxed decimals from earlier merges, so each
                                // is converted back before adding.
                                DGV_InvTax.Rows[Val].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["ColPrdVal"].Value) + Amt;
                                DGV_InvTax.Rows[Val].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["ColTaxVal"].Value) + TaxValAmt;

                                DGV_InvTax.Rows[Val].Cells["Colcgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["Colcgst"].Value) + Cgst;
                                DGV_InvTax.Rows[Val].Cells["Colsgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["Colsgst"].Value) + Sgst;
                                DGV_InvTax.Rows[Val].Cells["Coligst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["Coligst"].Value) + IGst;
                                DGV_InvTax.Rows[Val].Cells["Colcess"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["Colcess"].Value) + Cess;

                                DGV_InvTax.Rows[Val].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DGV_InvTax.Rows[Val].Cells["ColDiscAmt"].Value) + discValAmt;

                                k = 1;
                            }


                        }

                        if (k == 0)
                        {
                            // Appends one row and fills it through the last index, which is the
                            // row just added.
                            DGV_InvTax.Rows.Add(1);


                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = Amt;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxValAmt;

                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = Cgst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = Sgst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = IGst;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = Cess;

                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = discValAmt;
                        }

                    }
                    else
                    {
                        // The summary grid was empty, so the first line starts it directly.
                        DGV_InvTax.Rows.Add(1);

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = Amt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxValAmt;

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = Cgst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = Sgst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = IGst;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = Cess;

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = discValAmt;
                    }
                }
            }
        }

       
        /// <summary>
        /// Saves the grid's line removals to the database and then rebuilds the tax summary from
        /// the saved invtran rows rather than from the grid cells.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning off the new-row placeholder first keeps the blank editing row out of the id
            // list that DeleteInvisibleRow collects.
            DGV_Purchase.AllowUserToAddRows = false;

            DeleteInvisibleRow();

            // Groups this document's invtran rows by tax id. DiscAmt is disamnt plus spldisamt,
            // and prdval is amt minus the four tax columns. For example, amt 118 with taxsuf 9 and
            // saltax 9 gives prdval 100.
            SqlDataAdapter data = new SqlDataAdapter("select   sum(invtran.disamnt+invtran.spldisamt) DiscAmt, sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,rtrim(taxdesc) taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid,taxdesc", GlobalClassSqlSev.Sqlcon);  
            data.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
            DataTable TaxDt = new DataTable();
            data.Fill(TaxDt);
            // When no saved rows are found, the current summary grid is left as it is.
            if (TaxDt.Rows.Count > 0)
            {
                DGV_InvTax.Rows.Clear();
                // Adds as many rows as the query returned, so grid row i maps to result row i.
                DGV_InvTax.Rows.Add(TaxDt.Rows.Count);
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = TaxDt.Rows[i]["taxid"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = TaxDt.Rows[i]["taxdesc"].ToString().Trim();
                    DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value = TaxDt.Rows[i]["DiscAmt"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = TaxDt.Rows[i]["prdval"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCgst"].Value = TaxDt.Rows[i]["cgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColSgst"].Value = TaxDt.Rows[i]["sgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColIgst"].Value = TaxDt.Rows[i]["igst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCess"].Value = TaxDt.Rows[i]["cess"].ToString();
                }
            }
            // Recomputes the form's totals from the refreshed summary.
            TotalPurAmt();
        }

        /// <summary>
        /// Marks every saved invtran line of the current document that is no longer in DGV_Purchase
        /// by setting qty and sysno to 0. This takes those lines out of the document instead of
        /// deleting them.
        /// </summary>
        private void DeleteInvisibleRow()
        {
            // A value of "0" means no id has been collected yet. If no grid row has an id, the
            // statement ends with "not in (0)".
            string delRec = "0";
            SqlCommand SqlCmd1 = new SqlCommand("", GlobalClassSqlSev.Sqlcon);

            // Each id gets its own parameter named after the grid row. For example, ids at rows 0
            // and 2 give "not in (@rec0,@rec2)", and rows without an id leave gaps in the
            // numbering.
            for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
            {
                if (DGV_Purchase.Rows[j].Cells["ColumnId"].Value != null)
                {
                    SqlCmd1.Parameters.AddWithValue("@rec" + j, DGV_Purchase.Rows[j].Cells["ColumnId"].Value.ToString());
                    if (delRec == "0")
                    {
                        delRec = "@rec" + j;

                    }
                    else
                    {
                        delRec = delRec + ",@rec" + j;
                    }
                }
            }
            SqlCmd1.CommandText = "update invtran set qty=0,sysno=0 where sysno=@sysno and sysrec not in (" + delRec + ")";
            SqlCmd1.Parameters.AddWithValue("@sysno", sysnoGlobal);
            // Runs on the shared connection GlobalClassSqlSev.Sqlcon, which must already be open.
            SqlCmd1.ExecuteNonQuery();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        
        /// <summary>
        /// The button caption records the state. "&amp;New Party" opens a blank party panel, and
        /// "&amp;Save" saves the party and closes the panel.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";

                // ClearParty also sets FlgParty to 1, which makes SaveParty insert a new party.
                ClearParty();
                // Edit is disabled while a new party is open, so only this button can save it.
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                // SaveParty leaves FlgParty at 1 when the name is blank or the server reports an
                // error. The panel then stays open so the entry can be corrected.
                if (FlgParty != 0) return;
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }


        /// <summary>
        /// The button caption records the state. "&amp;Edit" loads the selected party into the
        /// panel, and "&amp;Save" writes it back through SaveParty in update mode.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            // Editing needs a party already picked into the header.
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text == "") return;
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                // FlgParty 0 makes SaveParty build an update instead of an insert.
                FlgParty = 0;
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // The party id is read from the first cell of the selected DgvParty row. It is
                    // kept in Fn_sysid, which SaveParty passes on when saving.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // Loads the party only if it belongs to the current accounting year and branch
                    // and to group 17 or 18 with actype 7. Otherwise the fields stay as they were.
                    SqlDataAdapter SqlDa = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    SqlDa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    SqlDa.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    DataTable SqlTbl = new DataTable();
                    SqlDa.Fill(SqlTbl);
                    if (SqlTbl.Rows.Count > 0)
                    {
                        txtSuplName.Text = SqlTbl.Rows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = SqlTbl.Rows[0]["Address1"].ToString().Trim(); ;
                        txtAddrr2.Text = SqlTbl.Rows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = SqlTbl.Rows[0]["Lic"].ToString().Trim();
                        txtTin.Text = SqlTbl.Rows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = SqlTbl.Rows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = SqlTbl.Rows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = SqlTbl.Rows[0]["telno"].ToString().Trim();

                        // The discount box is filled only when the discount value has text, so a
                        // null value leaves the box unchanged.
                        if ((SqlTbl.Columns.Contains("discntper"))&&(SqlTbl.Rows[0]["discntper"].ToString()!=""))
                        {
                            dblDisc.Text = SqlTbl.Rows[0]["discntper"].ToString().Trim();
                        }


                        txtSuplName.Focus();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                // In update mode SaveParty writes to the party given by Fn_sysid.
                SaveParty(index1);
                // A blank name means SaveParty refused to save, so the panel stays open.
                if (GlobalClass.ReplaceText(txtSuplName.Text.ToString()) == "") return;
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Empties the party entry fields and puts the panel in insert mode. Fn_sysid 0 means no
        /// existing party.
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
            dblDisc.Value = 0.0;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Saves the party panel through GlobalClass.NewParty and then reloads the saved party into
        /// the header fields. A blank name only shows a message and leaves all state unchanged.
        /// </summary>
        private void SaveParty(int index)
        {
            string partyName = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            if (partyName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string Address1 = txtAddrr1.Text.Trim();
                string Address2 = txtAddrr2.Text.Trim();
                string Otherlic = txtOtherLic.Text.Trim();
                string TinNo = txtTin.Text.Trim();
                string SRINNo = txtSrin.Text.Trim();
                string Twncty = txtTwnCty.Text.Trim();
                string TelNo = txtPhNo.Text.Trim();
                double Discount = dblDisc.Value;
                string Values = "";
                // Today's date as month/day/year joined by slashes, without zero padding.
                string CurDate = System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "/" + System.DateTime.Now.Year;
                string Amtype = "";
                string Ledamt = "";

                // In insert mode, Values is a quoted value list in a fixed order: name, both
                // addresses, town, tin, srin, licence, phone, group '17', user and branch. Amtype
                // names the extra columns acyear, active and show, and Ledamt gives their values.
                if (FlgParty == 1)
                {
                    Values = "'" + partyName + "','" + GlobalClass.ReplaceText(Address1) + "','" + GlobalClass.ReplaceText(Address2) + "','" + GlobalClass.ReplaceText(Twncty) + "','" + GlobalClass.ReplaceText(TinNo) + "','" + GlobalClass.ReplaceText(SRINNo) + "','" + GlobalClass.ReplaceText(Otherlic) + "','" + GlobalClass.ReplaceText(TelNo) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    Amtype = "acyear,active,show";
                    Ledamt = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // In update mode, Values is a column=value list instead. Amtype "Fields" and
                // Ledamt "show='1'" go with it.
                if (FlgParty == 0)
                {
                    Values = "fname='" + partyName + "',add1='" + GlobalClass.ReplaceText(Address1) + "',add2='" + GlobalClass.ReplaceText(Address2) + "',town='" + GlobalClass.ReplaceText(Twncty) + "',tin='" + GlobalClass.ReplaceText(TinNo) + "',srin='" + GlobalClass.ReplaceText(SRINNo) + "',lic1='" + GlobalClass.ReplaceText(Otherlic) + "',telno='" + GlobalClass.ReplaceText(TelNo) + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    Amtype = "Fields";
                    Ledamt = "show='1'";
                }

                string RtnStr = GlobalClass.NewParty(Values, Amtype, Ledamt, partyName, Fn_sysid, CurDate, Twncty, FlgParty, Discount);
                // On a duplicate name, the existing party's id is read from GlobalClass.GId and
                // GId is then cleared. That party is loaded below.
                if (RtnStr == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else if (RtnStr == "Remote Sever Error.")
                {
                    // On a server error the method leaves before FlgParty is reset, so the caller
                    // keeps the panel open.
                    return;
                }
                else
                {
                    // Any other reply is taken as the saved party's id and must parse as an
                    // integer.
                    Fn_sysid = Convert.ToInt32(RtnStr);
                }


                // Uses the same filter as the edit load, so a party outside this year, branch or
                // group set fills nothing in the header.
                SqlDataAdapter SqlDa = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                SqlDa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                SqlDa.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                DataTable SqlTbl = new DataTable();
                SqlDa.Fill(SqlTbl);

                if (SqlTbl.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(SqlTbl.Rows[0]["fn_sysid"].ToString());
                    mobile = SqlTbl.Rows[0]["Mobile"].ToString();
                    txtPartyName.Text = SqlTbl.Rows[0]["Name"].ToString();
                    // The two address lines are shown together, separated by "/". Tin, pan and
                    // licence are joined the same way below.
                    txtAddress.Text = SqlTbl.Rows[0]["Address1"].ToString() + "/" + SqlTbl.Rows[0]["Address2"].ToString();
                    txtTownCity.Text = SqlTbl.Rows[0]["Town"].ToString();
                    txtTinPanLi.Text = SqlTbl.Rows[0]["Tin"].ToString() + "/" + SqlTbl.Rows[0]["Pan"].ToString() + "/" + SqlTbl.Rows[0]["Lic"].ToString();
                    // DiscountSupl changes only when the party has a stored discount. A null value
                    // keeps the previous supplier's discount.
                    if (SqlTbl.Columns.Contains("discntper") && SqlTbl.Rows[0]["discntper"] != DBNull.Value)
                    {
                        DiscountSupl = Convert.ToDecimal(SqlTbl.Rows[0]["discntper"]);
                    }
                }

                txtPartyName.SelectionStart = 0;
                // Selects the first GlobStr.Length characters of the party name.
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;

                txtBillNo.Focus();
                // After any save that reaches here, the panel is back in update mode.
                FlgParty = 0;
            }
        }

        /// <summary>
        /// Each party field filters keys with LockCharacter and uses navi to move to the next
        /// field. The chain runs name, address 1, address 2, town, phone, tin, srin, licence and
        /// then discount.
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
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }
        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }
        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }
        /// <summary>
        /// The discount field is last in the chain. It hands over to whichever party button is
        /// enabled, which is the one whose save is in progress.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Hides the stock info panel and re-enables the main panels. Focus goes back to product
        /// name entry.
        /// </summary>
        private void PrdInfoPanleClose()
        {
            PanelStkTop.Enabled = true;
            PanelPrd.Visible = true;
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }

        /// <summary>
        /// Binds the group combo to a view of the cached stock groups. Only rows whose brnid
        /// matches the current branch are shown, sorted by group name.
        /// </summary>
        private void AddGroups()
        {
            DataView dv = new DataView(GlobalDataTable.StockGroupDt);
            // The filter compares brnid as quoted text against the branch id.
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
    }
}
