/*
 * Applies sale schemes to the bill, keeps the totals grid and rounded bill amount current, drives
 * barcode entry, groups sale rows into per-tax, per-branch tax rows, builds the next retail bill
 * number and carries earlier-year batches forward. btnApply_Click zeroes GrdTot, then sends every
 * DGV_Sale row through SchOnProduct, which adds the row's net amount into GrdTot row 0 and
 * recomputes the rounded total and its rounding difference. The barcode box's key handlers build
 * the typed text in gbstr and call prdsrch per key and Enterfnc on Enter. GetBillNo also sets the
 * shared fields vchcounter and InvnoGlobal. PrevYearReturnBarcode runs its commands on
 * GlobalClassSqlSev.Sqlcon directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Security.Cryptography;
using System.Xml.XPath;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System.Data;
using Fenlevio.Datasets;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Reports;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode
    {
        /// <summary>
        /// Rebuilds the bill total from scratch, so the totals grid is zeroed first; SchOnProduct
        /// only adds to row 0, and a second Apply without this reset would double the bill.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            GrdTot.Rows[0].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResColAmt
            GrdTot.Rows[1].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Disc
            GrdTot.Rows[2].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Tax
            GrdTot.Rows[3].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResAmt
            int incr = 0;
            int Rccount, Rsccount;
            double Rprc, Rdisc, Rqty, Rsschprd, Rstkgrp;
            string RprdmstrId, RsofprdmstrId, RsstkgrpId;
            for (Rccount = 0; Rccount < DGV_Sale.Rows.Count; Rccount++)
            {
                // incr reaches 2 once a scheme has been applied to this sale row; 0 and 1 act
                // alike, since the last check only asks whether incr is 2.
                incr = 0;//0--> N0 Match2--> Match 1--> primary N0
                Rsccount = -1;
                Rprc = 0;
                Rdisc = 0;
                Rqty = 0;
                RprdmstrId = "";
                RsofprdmstrId = "";
                RsstkgrpId = "";
                if (DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value != null)
                {
                    RprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value.ToString();//Product Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value != null)
                {
                    RsofprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value.ToString();//Manufac Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value != null)
                {
                    RsstkgrpId = DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value.ToString();//Stock Group Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColRate"].Value != null)
                {
                    Rprc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColRate"].Value.ToString());//Rate
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value != null)
                {
                    Rdisc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value.ToString());//Disc
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value != null)
                {
                    Rqty = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value.ToString());//Quantity
                }
                // First pass, manufacturer schemes (SON 3): the row's manufacturer id is compared
                // as text with the scheme's prdmkid, and the scheme's flat amount and percent go
                // to SchOnProduct.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    if (Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsofprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 3.ToString())//if Manufacturer Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }
                // Second pass, stock-group schemes (SON 2), tried only when no manufacturer scheme
                // was applied, so a manufacturer scheme outranks a stock-group one.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsstkgrpId) && Rssupd.Cells["SON"].Value.ToString() == 2.ToString())//if Stock Group Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }
                // Third pass, product schemes (SON 1), tried only when neither earlier pass
                // applied a scheme.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 1.ToString())//if Product Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }

                // A row with no matching scheme is still added to the bill, at its plain rate,
                // quantity and line discount.
                if (incr != 2)
                {
                    Rstkgrp = 0;
                    Rsschprd = 0;
                    SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                    incr = 0;
                }
            }

            // The scheme and batch panels are hidden once the bill has been recalculated.
            PanelScheme.Visible = false;
            panelBat.Visible = false;
        }//Apply Click


        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Clear();
        }



        /// <summary>
        /// Returns the net line amount and adds it into the running bill total. A flat scheme
        /// amount above zero wins over the percent. Example: rate 50, qty 4, disc 10, SchPer 5
        /// gives amt 200, a scheme discount of 10 and 200 - (20 + 10) = 170.
        /// </summary>
        double SchOnProduct(double qty, double rate, double disc, double SchDisRt, double SchPer)
        {
            double amt = 0;
            decimal tot = 0;
            amt = rate * qty;

            if (SchDisRt > 0)
            {
            }
            else if (SchPer > 0)
            {
                SchDisRt = amt * (SchPer) / 100;

            }
            // The line discount percent is taken on the gross amount, not on the amount after the
            // scheme discount.
            amt = amt - (amt * disc / 100 + SchDisRt);

            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + amt;

            // Bill total is row 0 plus rows 1 and 2 of the totals grid; row 3 receives the
            // difference between the rounded and the exact total.
            tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));
            // Math.Round on a decimal rounds halves to even: 170.50 gives 170 with row 3 at -0.50,
            // while 171.50 gives 172 with row 3 at +0.50.
            txtTotAmt.Text = System.Math.Round(tot, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;

            return amt;

        }


        private void txtBarcdPrd_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and down keys in the barcode box are handed to UpDown together with itemgrd.
            UpDown(itemgrd, e);
        }



        private void txtBarcdPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);


            // Every key but Enter is kept in gbstr and searched on; Enter commits the scan
            // instead.
            if (e.KeyChar != '\r')
            {
                // An emptied box starts a fresh search, so gbstr and BarSearch are reset.
                if (txtBarcdPrd.Text.Trim() == "")
                {
                    gbstr = "";
                    BarSearch = 0;

                }

                // Backspace with nothing typed, or with a single character typed, empties the box
                // and returns before e.Handled is set.
                if (e.KeyChar == (char)Keys.Back && gbstr == "" || e.KeyChar == (char)Keys.Back && gbstr.Length == 1)
                {
                    txtBarcdPrd.Text = "";
                    gbstr = "";

                    return;

                }


                if (e.KeyChar == (char)Keys.Escape)
                {
                    if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Clear();
                    }
                }

                panelBat.Visible = false;
                focpos = 0;
                // The key, Backspace included, is first added to gbstr. For Backspace the last two
                // characters are then cut: "AB" becomes "AB\b", which is cut to "A".
                gbstr += e.KeyChar.ToString();

                if (e.KeyChar == (char)Keys.Back)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                }
                prdsrch();

                // Marking the key handled stops the TextBox from inserting the character itself.
                e.Handled = true;



                // The caret goes after the typed characters, and any text in the box beyond them
                // is selected.
                if (txtBarcdPrd.Text.Length > 0)
                {
                    txtBarcdPrd.SelectionStart = gbstr.Length;
                    if (txtBarcdPrd.Text.Length > gbstr.Length)
                    {
                        txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
                    }
                }
            }
            if (e.KeyChar == '\r')
            {
                // Enterfnc looks the scanned code up among the loaded batches itself; with no
                // match it adds nothing and resets the scan box.
                Enterfnc(SysprdGlobal);
                // After Enter, a current sale row that carries a rate of exactly zero goes on to
                // SaleRateChage.
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value != null && Convert.ToDecimal(DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value) == 0)
                {
                    SaleRateChage();
                }
            }

        }


        /// <summary>
        /// Rebuilds DGV_InvTax from the sale grid with one row per tax id and branch id pair,
        /// summing value without tax, tax and MRP value. Example: two rows with tax 3, branch 1 and
        /// ColAmount/ColTaxAmt of 112/12 and 224/24 merge into one row with ColPrdVal 300 and
        /// ColTaxVal 36.
        /// </summary>
        private void addInvTax()
        {
            int fnd1 = 0;

            // Turning off the new-row placeholder keeps the blank editing row out of the loop
            // below.
            DGV_Sale.AllowUserToAddRows = false;
            DGV_InvTax.Rows.Clear();
            int i = -1;
            int j, ins;
            decimal pa, ta, MRPVAL;
            string tt;
            int brnidbk = 0;
            int sTempBrnId;

            // Each sale row is summed alone (pa, ta and MRPVAL restart at zero) and then merged
            // into DGV_InvTax.
            foreach (DataGridViewRow row in DGV_Sale.Rows)
            {
                j = 0;
                ins = 0;
                pa = 0;
                ta = 0;
                MRPVAL = 0;
                tt = "";

                brnidbk = 0;

                // A row without a tax id ends the whole rebuild there, so rows after it are not
                // summed.
                if (row.Cells["Coltaxid"].Value != null)
                {
                    brnidbk = Convert.ToInt32(row.Cells["Coltaxid"].Value);


                    sTempBrnId = Convert.ToInt32(row.Cells["ColBrnId"].Value);

                    // Branch ids are noted in strBrnids once each; the duplicate scan walks the
                    // array until its first null slot.
                    while (strBrnids[j] != null)
                    {
                        if (strBrnids[j] == sTempBrnId.ToString())
                        {
                            ins = 1;
                        }
                        j = j + 1;
                    }
                    if (ins == 0)
                    {
                        strBrnids[fnd1] = sTempBrnId.ToString();
                        fnd1 = fnd1 + 1;
                    }

                }
                else
                {
                    return;
                }
                if (row.Cells["Coltaxid"].Value.ToString().Equals(brnidbk.ToString()) && row.Cells["ColBrnId"].Value.ToString().Equals(sTempBrnId.ToString()))
                {

                    decimal Amt, Taxable, TempMrp, RowMrp, qty, fre;
                    Amt = 0;
                    Taxable = 0;
                    TempMrp = 0;
                    RowMrp = 0;
                    qty = 0;
                    fre = 0;
                    i = row.Index;
                    if (DGV_Sale.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        Amt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                    }


                    if (DGV_Sale.Rows[i].Cells["ColTaxAmt"].Value != null)
                    {
                        Taxable = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxAmt"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null && DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString() != "")
                    {
                        qty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColQnty"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColFree"].Value != null && DGV_Sale.Rows[i].Cells["ColFree"].Value.ToString() != "")
                    {
                        fre = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColFree"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColMRP"].Value != null && DGV_Sale.Rows[i].Cells["ColMRP"].Value.ToString() != "")
                    {
                        TempMrp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColMRP"].Value);
                    }

                    // Value without tax is ColAmount less ColTaxAmt; the tax column is summed as
                    // it stands.
                    pa = pa + (Amt - Taxable);
                    ta = ta + Taxable;

                    DataRow[] OutputDt;
                    // MRP value counts only when the row's tax record has txonrt "2": MRP times
                    // sold plus free quantity, so MRP 25, qty 3, free 1 gives 100. A tax id
                    // missing from TaxDt adds no MRP value.
                    OutputDt = GlobalDataTable.TaxDt.Select("taxid='" + brnidbk + "'");
                    if (OutputDt.Length > 0)
                    {
                        if (OutputDt[0]["txonrt"].ToString() != "2")
                        {
                            TempMrp = 0;
                        }
                        else
                        {
                            RowMrp = TempMrp * (qty + fre);
                        }
                    }

                    MRPVAL = MRPVAL + RowMrp;

                }

                int found = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {

                    // A row already holding this tax id and branch id takes the sums; the loop
                    // keeps each pair to a single row.
                    foreach (DataGridViewRow row1 in DGV_InvTax.Rows)
                    {
                        i = row1.Index;
                        if (row1.Cells["CTaxid"].Value.ToString().Equals(brnidbk.ToString()) && row1.Cells["ColBrnid1"].Value.ToString().Equals(sTempBrnId.ToString()))
                        {
                            DGV_InvTax.Rows[i].Cells["CTaxid"].Value = brnidbk.ToString();
                            DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = tt;
                            DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + pa;
                            DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + ta;
                            DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value) + MRPVAL;
                            DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                            found = 1;
                        }
                    }
                    // No row yet for this pair, so one is appended with this sale row's figures;
                    // tt is never set, so ColTaxType stays empty.
                    if (found == 0)
                    {
                        DGV_InvTax.Rows.Add(1);

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = brnidbk.ToString();

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pa;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = ta;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = MRPVAL;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                    }
                }
                else
                {
                    DGV_InvTax.Rows.Add(1);

                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = brnidbk.ToString();

                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pa;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = ta;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = MRPVAL;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                }
            }
        }


        /// <summary>
        /// Sets the shared InvType to 2 before asking for the next bill number.
        /// </summary>
        public string FetchLBillNo()
        {
            InvType = 2;
            string vchno = GetBillNo(InvType);
            return vchno;
        }

        /// <summary>
        /// Builds the next retail invoice number from the branch's RETAILINVCE counter for the
        /// current accounting year; the counter itself is written back when the bill is saved.
        /// When a live bill already holds that number, its invno is kept in InvnoGlobal.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Stays empty when sysinfo has no RETAILINVCE row for this branch and year.
            string billNo = "";
            DataTable cntTbl = new DataTable();
            SqlDataAdapter adpt = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1  and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            adpt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
            adpt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            adpt.Fill(cntTbl);
            if (cntTbl.Rows.Count > 0)
            {
                // A stored counter of 0 starts the series at 1; otherwise the stored counter plus one.
                if (cntTbl.Rows[0]["vchcounter"].ToString() == 0.ToString())
                {
                    vchcounter = 1.ToString();
                }
                else
                {
                    vchcounter = (Convert.ToInt32(cntTbl.Rows[0]["vchcounter"].ToString()) + 1).ToString();
                }
                string prefix = cntTbl.Rows[0]["Vchprefix"].ToString() + cntTbl.Rows[0]["MacAbr"].ToString();
                // The counter is right-aligned in six places and every space in the result becomes
                // a zero. Prefix "RA" with counter 42 gives "RA000042". A counter over six digits
                // is not padded. A space in the prefix also turns into a zero.
                billNo = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');
            }
            cntTbl = new DataTable();
            adpt = new SqlDataAdapter("select * from invmaster where  brnid=@brnid and status=0 and invno=@invno", GlobalClassSqlSev.Sqlcon);
            adpt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
            adpt.SelectCommand.Parameters.AddWithValue("@invno", billNo);
            adpt.Fill(cntTbl);
            // InvnoGlobal is only set here; when no status-0 bill has this number, it keeps
            // whatever value it already had.
            if (cntTbl.Rows.Count > 0)
            {
                InvnoGlobal = cntTbl.Rows[0]["invno"].ToString();
            }
            return billNo;
        }

        /// <summary>
        /// Brings a batch sold in an earlier accounting year into the current one, so that a
        /// return of it can be billed: when no batch with this barcode exists in this branch and
        /// year, the newest earlier-year batch with it is copied in with no stock.
        /// </summary>
        private void PrevYearReturnBarcode(string barcode)
        {
            // A null or blank barcode does nothing.
            if ((barcode ?? "").Trim() == "")
            {
                return;
            }
            // Unlike SqlDataAdapter.Fill, ExecuteScalar and ExecuteNonQuery do not open the
            // connection, so Sqlcon must already be open.
            SqlCommand cmd = new SqlCommand("select count(*) from batchinfo where barcode=@barcode and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@barcode", barcode.Trim());
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // A batch already present in the current year is left alone, so calling this again for
            // the same barcode inserts no duplicate.
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                return;
            }
            // The same command and parameters are reused. Of the earlier-year rows, the one with
            // the highest acyear is copied, stamped with the current year and the current time.
            // Example: rows in years 2 and 3 with current year 4 copy the year-3 row.
            cmd.CommandText = "insert into batchinfo (sysprd,brnid,acyear,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,expmnth,usrdt) " +
                "select top 1 sysprd,brnid,@acyear,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,expmnth,getdate() from batchinfo " +
                "where barcode=@barcode and brnid=@brnid and acyear<@acyear order by acyear desc";
            // Zero inserted rows means no earlier year holds this barcode in this branch.
            if (cmd.ExecuteNonQuery() <= 0)
            {
                MessageBox.Show("Barcode not found in previous year.", "Message");
            }
        }
    }
}
