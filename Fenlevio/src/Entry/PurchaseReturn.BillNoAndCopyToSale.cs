/*
 * Works out the next invoice number for the sale being made from a purchase, clears away any
 * invmaster row with status 0 that already holds that number, then runs the PurToSales procedure
 * and stores the advanced counters. GetBillNo reads a counter from sysinfo, fmTran or the cached
 * BillCnterDt, depending on SaleTypeV and InvType. It leaves vchcounter, sysCnt, sysG and
 * locIdeGlobal set on the form. btnCP2S_Click later sends sysG to PurToSales and writes vchcounter
 * and sysCnt back to the matching sysinfo, fmTran or BillCounter rows. Every database call goes
 * through the shared GlobalClassSqlSev.Sqlcon, with parameters bound by BillAdapter and
 * AddSqlText. The remaining handlers drive Enter and Escape in the purchase grid, centre the copy
 * panel and let the column panel be dragged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using System.Data.SqlClient;


namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        #region Function

        /// <summary>
        /// Returns the formatted number (srlg), or an empty string when no branch matches or no
        /// counter row is found. It also sets vchcounter, sysCnt, sysG and locIdeGlobal, which the
        /// copy-to-sale handler reads afterwards.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Reset first, so a path that finds no counter row leaves these at zero rather than at
            // an earlier call's values.
            sysCnt = 0;
            vchcounter = 0.ToString();
            // This date is bound as @invdt and, for InvType 5, used in the cache filter.
            string vchdate = GlobalClass.YYYY_MM_DD(txtCurDt);
            string prefq = "";
            string pref = ""; string srlg = ""; string nxtacMacAbr = "";
            DataTable dtx = new DataTable();
            int vc = 0;
            // SaleTypeV 2 is tested before InvType, so a challan always takes the SALECHALLAN
            // counter. Because prefq and pref are then both set, the InvType 4 and 5 branches
            // below are skipped even for those types.
            if (SaleTypeV == 2)
            {
                prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear ";
                // Ends at "invno=" on purpose; the @invno parameter name is appended once the
                // number is known.
                pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    pref = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }

            // Pairs not listed above, such as InvType 3 with SaleTypeV 1, leave both strings
            // empty. For InvType 1 to 3 this means no lookup runs and srlg is returned empty.
            if (prefq != "" && pref != "")
            {
                // srlg is still empty here, so @invno is bound as an empty string; the counter
                // query does not use it.
                SqlDataAdapter sqc = BillAdapter(prefq, srlg, vchdate);
                sqc.Fill(dtx);
                if (dtx.Rows.Count > 0)
                {
                    // A stored 0 gives 1 and any other value gives value + 1, so 41 becomes "42".
                    // A value that is empty or not an integer makes Convert.ToInt32 throw
                    // FormatException.
                    if (dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        vc = Convert.ToInt32(dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = vc.ToString();
                    }
                    nxtacMacAbr = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("Vchprefix")].ToString() + dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("MacAbr")].ToString();
                    // The counter is right-aligned in six characters, and every space in the
                    // result then becomes '0'. For example, prefix "R", MacAbr "A" and counter
                    // "42" give "RA    42", which becomes "RA000042".
                    srlg = string.Format(nxtacMacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                }
                pref = pref + "@invno";
                dtx = new DataTable();
                // BillAdapter binds srlg as @invno, so this finds an existing invmaster row that
                // already carries the new number.
                sqc = BillAdapter(pref, srlg, vchdate);
                sqc.Fill(dtx);
                if (dtx.Rows.Count > 0)
                {
                    // BillAdapter binds locIdeGlobal as @locide, so this value drives the cleanup
                    // deletes at the end.
                    locIdeGlobal = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 4)
            {
                // bilcnt is aliased as vchcounter, MacAbr comes from the @macabr parameter and the
                // prefix is empty. This lets the same column-reading code below apply to the
                // fmTran counter of Fn_sysid.
                prefq = "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@fn_sysid and acyear=@acyear ";
                SqlDataAdapter sqc = BillAdapter(prefq, srlg, vchdate);
                sqc.Fill(dtx);
                if (dtx.Rows.Count > 0)
                {
                    if (dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        vc = Convert.ToInt32(dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = vc.ToString();
                    }
                    nxtacMacAbr = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("Vchprefix")].ToString() + dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("MacAbr")].ToString();
                    srlg = string.Format(nxtacMacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                    // The lookup is also limited to the same fn_sysid.
                    pref = "select invno,locide from invmaster where  brnid=@brnid and status=0 and fn_sysid=@fn_sysid and invno=@invno";
                    dtx = new DataTable();
                    sqc = BillAdapter(pref, srlg, vchdate);
                    sqc.Fill(dtx);
                    if (dtx.Rows.Count > 0)
                    {
                        locIdeGlobal = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("locide")].ToString();
                    }

                    // A second counter, RETAILINVCE with no vchtype filter, feeds sysCnt and sysG.
                    // If several rows match, Rows[0] is used.
                    prefq = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    dtx = new DataTable();
                    sqc = BillAdapter(prefq, srlg, vchdate);
                    sqc.Fill(dtx);
                    if (dtx.Rows.Count > 0)
                    {
                        if (dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        }
                        nxtacMacAbr = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("MacAbr")].ToString();
                        // Only MacAbr is used as the prefix here. For example, MacAbr "B" and
                        // sysCnt 7 give "B000007".
                        sysG = string.Format(nxtacMacAbr + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                try
                {
                    // The counter for this date and SaleTypeV comes from the in-memory BillCnterDt
                    // rather than the database. When no row matches, dr[0] throws, and the catch
                    // starts the day at "1".
                    DataTable dt = GlobalDataTable.BillCnterDt;
                    DataRow[] dr = dt.Select(" date ='" + vchdate + "' and vctype=" + SaleTypeV);
                    vc = Convert.ToInt32(dr[0]["Counter"].ToString()) + 1;
                    vchcounter = vc.ToString();
                }
                catch
                {
                    vchcounter = 1.ToString();
                }
                nxtacMacAbr = GlobalClass.GlobalMacAbr;
                srlg = string.Format(nxtacMacAbr + "{0,6}", vchcounter).Replace(' ', '0');
                // The match is restricted to the same day and vctype as well as invno.
                pref = "select * from invmaster where  brnid=@brnid and status=0 and vctype=@vctype and invdt =@invdt and brnid=@brnid and invno=@invno";
                dtx = new DataTable();
                SqlDataAdapter sqc = BillAdapter(pref, srlg, vchdate);
                sqc.Fill(dtx);
                if (dtx.Rows.Count > 0)
                {
                    locIdeGlobal = dtx.Rows[0].ItemArray[dtx.Columns.IndexOf("locide")].ToString();
                }
            }




            // InvType 4 is excluded, so only the other paths remove the invoice found under this
            // number before it is reused.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                prefq = "delete from invmaster where brnid=@brnid and locIde=@locide";
                SqlDataAdapter sqc = BillAdapter(prefq, srlg, vchdate);
                // Fill runs the statement; a delete returns no result set, so dtx gains no rows.
                sqc.Fill(dtx);
                // The order matters: qty and free are zeroed while sysno still equals locide. Once
                // the second statement resets sysno to 0, the first would match nothing.
                prefq = "update invtran set qty=0,free=0 where brnid=@brnid and sysno=@locide;"
                    + "update invtran set sysno=0 where brnid=@brnid and sysno=@locide";
                sqc = BillAdapter(prefq, srlg, vchdate);
                sqc.Fill(dtx);
                prefq = "delete from invtaxinfo where brnid=@brnid and sysno=@locide";
                sqc = BillAdapter(prefq, srlg, vchdate);
                sqc.Fill(dtx);
            }
            return srlg;
        }

        private SqlDataAdapter BillAdapter(string query, string invno, string invdt)
        {
            SqlDataAdapter sqc = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            AddSqlText(sqc.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddSqlText(sqc.SelectCommand, "@acyear", GlobalClass.GlobalAcYear);
            AddSqlText(sqc.SelectCommand, "@macabr", GlobalClass.GlobalMacAbr);
            AddSqlText(sqc.SelectCommand, "@fn_sysid", Fn_sysid);
            AddSqlText(sqc.SelectCommand, "@invno", invno);
            AddSqlText(sqc.SelectCommand, "@invdt", invdt);
            AddSqlText(sqc.SelectCommand, "@locide", locIdeGlobal);
            // @vctype is bound with its int value, unlike the others, which are sent as text.
            sqc.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
            return sqc;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and formats numbers with the current
        /// culture, so every value reaches SQL Server as a string.
        /// </summary>
        private static void AddSqlText(SqlCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, Convert.ToString(value));
        }

        #endregion-------------- END FUNCTION -----------------

        #region Event

        /// <summary>
        /// Needs a selected invoice row and a party present in FMastersale. The counters written
        /// here are the ones GetBillNo last set.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {
            string str = GlobalClass.YYYY_MM_DD(txtCurDt);
            // With a blank party name, nothing is run and focus returns to the field.
            if (txtSPartyName.Text == "")
            {
                MessageBox.Show("Party Name Not Blank", "Message");
                txtSPartyName.Focus();
            }
            else
            {
                double p2sdisc = dblP2SDisc.Value;
                // CurrentRow must exist; with no selected row this line throws.
                SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
                // The first match supplies the tin. When no master row matches Sfn_sysid, drx[0]
                // throws.
                DataRow[] drx = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid + "'");
                string tin = drx[0]["tin"].ToString();

                string GST_Type = "0";
                // An empty tin sends GST type "2"; any other tin sends "1".
                if (tin == "")
                { GST_Type = "2"; } else { GST_Type = "1"; }
                string billno = FetchLBillNo(tin);
                // The first combo item maps to 1, the second to 2, and so on.
                int ratepara = cmbRateOn.SelectedIndex + 1;

                string sql = "exec PurToSales @sysno,@sysg,@userid,@ratepara,@p2sdisc,@billno,@gsttype,@sfn_sysid";
                DataTable ddtq = new DataTable();
                SqlDataAdapter p2s = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                AddSqlText(p2s.SelectCommand, "@sysno", SysnoPurTransfer);
                AddSqlText(p2s.SelectCommand, "@sysg", sysG);
                AddSqlText(p2s.SelectCommand, "@userid", GlobalClass.GlobalUserID);
                AddSqlText(p2s.SelectCommand, "@ratepara", ratepara);
                AddSqlText(p2s.SelectCommand, "@p2sdisc", p2sdisc);
                AddSqlText(p2s.SelectCommand, "@billno", billno);
                AddSqlText(p2s.SelectCommand, "@gsttype", GST_Type);
                AddSqlText(p2s.SelectCommand, "@sfn_sysid", Sfn_sysid);
                // Fill executes the procedure; this happens before, and outside, the counter
                // transaction below.
                p2s.Fill(ddtq);
                // Cleared so that any InvType and SaleTypeV pair not handled below leaves sql
                // empty and writes no counter.
                sql = "";
                // As in GetBillNo, where SaleTypeV 2 came first, InvType 2 with SaleTypeV 2 is
                // left to the SALECHALLAN branch below.
                if (InvType == 2 && SaleTypeV != 2)
                {
                    if (SaleTypeV == 1)
                    {
                        sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear";
                    }
                    else if (SaleTypeV == 16)
                    {
                        sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    }

                }
                else if (SaleTypeV == 2)
                {
                    sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear ";
                }
                else if (SaleTypeV == 3)
                {
                    sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear ";
                }
                else if (InvType == 1)
                {
                    if (SaleTypeV == 1)
                    {
                        sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        sql = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    }
                }
                else if (InvType == 4)
                {
                    // sql is empty at this point, so the concatenation adds nothing. The batch
                    // stores sysCnt in RETAILINVCE and vchcounter in fmTran for Fn_sysid.
                    sql = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear  and vchname='RETAILINVCE';"
                     + sql + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fn_sysid and acyear=@acyear";
                }
                else if (InvType == 5)
                {
                    // "1" means GetBillNo found no cached row for this date and type. A new
                    // BillCounter row is inserted and a matching row is added to the cache, so the
                    // next lookup finds it.
                    if (vchcounter == 1.ToString())
                    {
                        sql = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";
                        DataRow drw = GlobalDataTable.BillCnterDt.NewRow();
                        drw["brnid"] = GlobalClass.GlobalBrID;
                        drw["Date"] = str;
                        drw["Counter"] = vchcounter;
                        drw["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(drw);
                    }
                    else
                    {
                        sql = "update BillCounter set Counter=@vchcounter where brnid=@brnid and date =@date and vctype=@vctype";
                        DataTable a1dt = GlobalDataTable.BillCnterDt;
                        // Same filter GetBillNo used, so the cached counter it read is the one
                        // updated.
                        DataRow[] dr = a1dt.Select("date ='" + str + "' and vctype=" + SaleTypeV);
                        dr[0]["Counter"] = vchcounter.ToString();
                    }
                }


                if (sql != "")
                {
                    // BeginTransaction needs Sqlcon to be open. SqlClient rejects a command on
                    // that connection unless its Transaction is set. Disposing without Commit, for
                    // example after ExecuteNonQuery throws, rolls the write back.
                    using (SqlTransaction sqTrans = GlobalClassSqlSev.Sqlcon.BeginTransaction())
                    {
                        SqlCommand qur = new SqlCommand();
                        qur.Connection = GlobalClassSqlSev.Sqlcon;
                        qur.Transaction = sqTrans;
                        qur.CommandText = sql;
                        AddSqlText(qur, "@vchcounter", vchcounter);
                        AddSqlText(qur, "@brnid", GlobalClass.GlobalBrID);
                        AddSqlText(qur, "@acyear", GlobalClass.GlobalAcYear);
                        AddSqlText(qur, "@syscnt", sysCnt);
                        AddSqlText(qur, "@fn_sysid", Fn_sysid);
                        AddSqlText(qur, "@date", str);
                        qur.Parameters.AddWithValue("@vctype", SaleTypeV);
                        qur.ExecuteNonQuery();
                        sqTrans.Commit();
                    }
                }



                // Reached only when nothing above threw, including when no counter statement ran.
                panelPur2Sale.Visible = false;
            }

        }

        private void PurchaseReturn_Resize(object sender, EventArgs e)
        {
            // Centres a 300 by 300 area on the form's outer size; for example, a width of 1000
            // gives x = 350.
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
        }

        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys move along the chain rate combo, then discount, then copy button, through
            // GlobalClass.navi.
            GlobalClass.navi(e, btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape stops the grid from offering a new blank row.
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // An empty product cell, such as on the blank new row, makes Enter end line entry and
            // move to the tax panel and the note field.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    ShowGst();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    DGV_Purchase.AllowUserToAddRows = false;
                    txtNote.Focus();
                    // Returning here skips the detail-panel toggling at the end.
                    return;
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 &&
                (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"]
                || DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A new line is offered only from the last row and only when quantity or free
                    // is non-zero. Convert.ToInt32 treats a null cell as 0.
                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1
                        && (Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0
                        || Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0))
                    {
                        // Allowing new rows appends the blank row. The Rows.Count - 1 lines below
                        // therefore stamp ColSType and colour on that new row.
                        DGV_Purchase.AllowUserToAddRows = true;
                        // Focus goes to the product cell of the row just finished.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        if (GlobalStypeString == "Purchase Return")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 4.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightSalmon;
                        }
                        else if (GlobalStypeString == "Defactive")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 12.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                    }
                    else
                    {
                        // From a row that is not the last, or one with zero quantity and free,
                        // Enter returns to the quantity cell.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    }
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn
                != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null)
            {
                if (e.KeyCode == Keys.Return)
                {

                    // The grid's own Enter handling moves one row down, except on the last row.
                    // The queued {up} cancels that move, and {right} then steps to the next
                    // column.
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");

                }
            }
            // The details panel stays shown only while the cell is at or left of the free column
            // and DGV_Detail has rows; otherwise the tax grid panel is shown instead.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (panelDetails.Visible == false)
                    {
                        DGV_Detail.Visible = true;
                        panelDetails.Visible = true;
                    }
                }
                else
                {
                    if (panelDetails.Visible == true)
                    {
                        panel_InTaxGrid.Visible = true;
                        DGV_Detail.Visible = false;
                        panelDetails.Visible = false;
                    }
                }
            }
            else
            {
                if (panelDetails.Visible == true)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                }
            }


        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // The screen position is stored because MouseMove shifts the panel by the cursor's
            // change since this point.
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event. For example, a
                // panel at (100,50) with the cursor moving from (400,300) to (410,305) goes to
                // (110,55).
                PanelChkLDgv.Location =
                    new Point(
                    PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                    PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Updated on each move so the next change is measured from here and not from the
                // drag start.
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }


        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-ups in DGV_Prd are passed to the shared product-info shortcut handler.
            PrdInfoShortcut(sender, e);
        }
        #endregion ----------------- END Event ------------
    }
}
