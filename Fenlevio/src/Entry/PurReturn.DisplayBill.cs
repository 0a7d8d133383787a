/*
 * Loads a saved purchase-return bill into the form and can rebuild its per-tax summary grid.
 * disp_Purchase reads the header row from invmaster for a branch and system number and fills the
 * header controls. It then reads the bill lines from invtran into DGV_Purchase, recomputing each
 * line's discount and total, and finally loads the stored per-tax totals from invtaxinfo into
 * DGV_InvTax. While loading, flag is 1; at the end flag and flg are both set to 0. addInvTax
 * regroups DGV_Purchase rows by tax id into DGV_InvTax, but only when flg is 1 or DGV_InvTax is
 * empty, so the stored tax rows loaded here stay until something sets flg back to 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// The header and tax-summary queries filter by branch, but the line query filters by sysno
        /// alone.
        /// </summary>
        public void disp_Purchase(int brnid,int Sysno)
        {
            // Stays 1 until the last statement of this method, so anything reading flag sees 1 for
            // the whole load.
            flag = 1;
         
            string selectSQL = "";
            
            System.Data.DataTable dt1 = new System.Data.DataTable();

            System.Data.DataTable dt = new System.Data.DataTable();



            dt1 = new System.Data.DataTable();
            selectSQL = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper from invmaster where brnid=@brnid and sysno=@sysno";
            SqlDataAdapter da1 = new SqlDataAdapter(selectSQL, GlobalClassSqlSev.Sqlcon);
            // Both ids are sent as strings; SQL Server converts them to the column types during
            // the comparison.
            da1.SelectCommand.Parameters.AddWithValue("@brnid", brnid.ToString());
            da1.SelectCommand.Parameters.AddWithValue("@sysno", Sysno.ToString());
            da1.Fill(dt1);
            // With no header row the header controls keep whatever they showed before, yet the
            // lines and the tax summary are still loaded.
            if (dt1.Rows.Count > 0)
            {
                txtSys.Text = dt1.Rows[0]["sys"].ToString();
                txtBillNo.Text = dt1.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dt1.Rows[0]["fn_sysid"].ToString());
                // GlobalClass.Formats must contain a pattern that matches the dd/mm/yyyy text
                // produced by the query, or ParseExact throws.
                txtBillDt.Value = DateTime.ParseExact(dt1.Rows[0]["invdt"].ToString(), GlobalClass.Formats,
                                                     System.Globalization.CultureInfo.InvariantCulture,
                                                     System.Globalization.DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dt1.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats,
                                                     System.Globalization.CultureInfo.InvariantCulture,
                                                     System.Globalization.DateTimeStyles.AssumeLocal);
                // invform and cacr are stored 1-based while combo indexes are 0-based; for
                // example, invform 2 selects the second item.
                cmbSaletype.SelectedIndex =Convert.ToInt32(dt1.Rows[0]["invform"].ToString())-1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["cacr"].ToString())-1;

                txttot.Value = Convert.ToDouble(dt1.Rows[0]["invamt"].ToString());
                txtPartyName.Text = dt1.Rows[0]["name"].ToString();
                txtDiscp.Value=Convert.ToDouble(dt1.Rows[0]["discper"].ToString());
                txtNote.Text = dt1.Rows[0]["crnote"].ToString();
                // Two address lines are joined with "/", the town gets a trailing "/", and tin and
                // licno are joined with "//".
                txtAddress.Text = dt1.Rows[0]["addr1"].ToString() + "/" + dt1.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dt1.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dt1.Rows[0]["tin"].ToString() + "//" + dt1.Rows[0]["licno"].ToString();
                // Looks up the credit-note account name in the cached FnameAll table; with no
                // match the box is blanked, but GCrNoteId is still taken from crid.
                DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dt1.Rows[0]["crid"] + "'");
                if (dr1.Length > 0)
                {
                    txtCrNote.Text = dr1[0]["fname"].ToString();
                }
                else
                {
                    txtCrNote.Text = "";
                }
                GCrNoteId = Convert.ToInt32(dt1.Rows[0]["crid"]);

                // Same lookup for the debit-note account; GDrNoteId is set from drid whether or
                // not a name is found.
                DataRow[] dr2 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dt1.Rows[0]["drid"] + "'");
                if (dr2.Length > 0)
                {
                    txtDrNote.Text = dr2[0]["fname"].ToString();
                }
                else
                {
                    txtDrNote.Text = "";
                }
                GDrNoteId = Convert.ToInt32(dt1.Rows[0]["drid"]);

                txtCrAmt.Value = Convert.ToDouble(dt1.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dt1.Rows[0]["dramt"].ToString());
               
            }
            // The implicit inner joins drop any line whose batch, product or tax id has no row in
            // batchinfo, stockinfo or taxmast; ordering by slno keeps the saved line order.
            selectSQL = "select invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.othtax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2 from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno=@sysno order by invtran.slno";
            dt = new System.Data.DataTable();
            SqlDataAdapter dac = new SqlDataAdapter(selectSQL, GlobalClassSqlSev.Sqlcon);
            dac.SelectCommand.Parameters.AddWithValue("@sysno", Sysno.ToString());
            dac.Fill(dt);
            // The grid is cleared first, so grid row i always matches data row i, because exactly
            // one row is added per pass.
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DGV_Purchase.Rows.Add(1);
                // After the loop, index holds the position of the last loaded line.
                index = i;             
                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dt.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dt.Rows[i]["slno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dt.Rows[i]["prdname"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dt.Rows[i]["unqbarcd"].ToString();
                // batchno and expmnth pass through GlobalClass.RetriveText for display; the raw
                // expmnth is also kept in ColumnSize below.
                DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dt.Rows[i]["batchno"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = GlobalClass.RetriveText(dt.Rows[i]["expmnth"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dt.Rows[i]["prate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dt.Rows[i]["mrp"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dt.Rows[i]["retrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dt.Rows[i]["stkrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dt.Rows[i]["trnrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dt.Rows[i]["taxid"].ToString();
                // Copies the tax rate and its three flag columns from the cached TaxDt row for
                // this line's tax id.
                DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid = '" + dt.Rows[i]["taxid"].ToString() + "'");
                DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = dr1[0]["taxrt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = dr1[0]["txonqty"].ToString();
                DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = dr1[0]["txonrt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dt.Rows[i]["qty"].ToString());

                DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dt.Rows[i]["free"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dt.Rows[i]["disper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dt.Rows[i]["disamnt"].ToString());
                // Net amount is rq minus the stored disamnt, for example 500 − 20 = 480; this uses
                // the stored discount, not the one recomputed below.
                DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dt.Rows[i]["rq"].ToString()) - Convert.ToDouble(dt.Rows[i]["disamnt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dt.Rows[i]["batchid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dt.Rows[i]["taxdesc"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dt.Rows[i]["sysno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dt.Rows[i]["sysrec"].ToString();
                DGV_Purchase.Rows[i].Cells["ColPSys"].Value = dt.Rows[i]["fn_sysid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dt.Rows[i]["othtax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColSType"].Value = dt.Rows[i]["stype"].ToString();
                // Matching is on the text of stype: "4" shows pink, "12" light pink and anything
                // else white.
                if (dt.Rows[i]["stype"].ToString() .Equals( 4.ToString ()))
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (dt.Rows[i]["stype"].ToString().Equals(12.ToString()))
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightPink ;
                }
                else
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White ;
                }
                DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dt.Rows[i]["prdpack"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dt.Rows[i]["expmnth"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dt.Rows[i]["remarks"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dt.Rows[i]["sqper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dt.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dt.Rows[i]["rate2"].ToString());

                // The next steps recompute the line using the values just placed in the cells
                // rather than the raw data row.
                Double rate = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                Double Qnty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                // Discount amount is quantity times the ColumnDiscp value, not a percentage of the
                // amount, and it overwrites the disamnt loaded into ColumnDiscAmt above.
                Double discAmt = (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value));
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = discAmt;
                Double Disc = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                Double Taxrt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);
                double a = (rate * Qnty - discAmt);
                // Total is the discounted amount plus tax on it: rate 10, qty 5, discount 2 gives
                // 50 − 10 = 40, and a 5% tax rate adds 2, for 42.
                double Tamt = a + (((rate * Qnty - discAmt)) * (Taxrt / 100f));
                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Tamt;
            }
            // The placeholder new row is turned off only after the loop, so the rows added above
            // sit ahead of it while it is present.
            DGV_Purchase.AllowUserToAddRows = false;
            if (dt1.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dt1.Rows[0]["discper"].ToString());
            }

            System.Data.DataTable dtt = new System.Data.DataTable();
            // This query takes its branch from GlobalClass.GlobalBrID rather than the brnid
            // argument.
            selectSQL = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            string[] cols = { "taxid", "prdvalue", "taxamt", "mrpamt", "drnote", "crnote", "TaxType"};
            dac = new SqlDataAdapter(selectSQL, GlobalClassSqlSev.Sqlcon);
            dac.SelectCommand.Parameters.AddWithValue("@sysno", Sysno.ToString());
            dac.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dac.Fill(dtt);
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);              
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtt.Rows[i]["taxid"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtt.Rows[i]["taxdesc"].ToString();
                // Totals are stored as text here; addInvTax reads them back with Convert.ToDecimal
                // when it adds to an existing row.
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtt.Rows[i]["prdvalue"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtt.Rows[i]["taxamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColMRP"].Value = dtt.Rows[i]["mrpamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtt.Rows[i]["drnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtt.Rows[i]["crnote"].ToString();
            }

            PanelDrNote.SendToBack();
            // With flg at 0 and DGV_InvTax holding rows, addInvTax leaves these stored totals
            // alone.
            flg = 0;            
            flag = 0;            
        }
        /// <summary>
        /// Rebuilds DGV_InvTax from DGV_Purchase so that it holds one row per tax id. For each line
        /// it works out the value without tax, the tax amount and an MRP-based value, then adds
        /// these to the row for that tax id or appends a new row. Nothing happens unless flg is 1
        /// or the summary grid is empty.
        /// </summary>
        private void addInvTax()
        {
            if (flg == 1 || DGV_InvTax.Rows.Count == 0)
            {
                DGV_InvTax.Rows.Clear();
                // i is reused as a row index, first for DGV_Purchase and then for DGV_InvTax.
                int i = -1;

                foreach (DataGridViewRow rows in DGV_Purchase.Rows)
                {
                    // The accumulators reset for every purchase row, so each pass carries only one
                    // line's amounts into the summary.
                    decimal taxtotamt = 0;
                    decimal TaxAmtt = 0;
                    decimal mrptot = 0;
                    String TaxType = "";

                    int tax = 0;
                    // Rows with no tax id, such as blank rows, are skipped entirely.
                    if (rows.Cells["ColumnTaxid"].Value != null)
                    {
                        tax = Convert.ToInt32(rows.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        continue;
                    }
                    // True only when the cell text is a plain integer such as "3"; text like "03"
                    // fails, and that line then goes to the summary with zero amounts and an empty
                    // tax type.
                    if (rows.Cells["ColumnTaxid"].Value.ToString().Equals(tax.ToString()))
                    {
                        decimal prodamt = 0;
                        decimal taxamt = 0;
                        decimal mrptot2 = 0;
                        decimal Qnty = 0;
                        decimal Free = 0;
                        decimal IgWhole = 0;
                        i = rows.Index;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                        {
                            TaxType = DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                        {
                            // ColumnTotal already includes tax; the tax amount is subtracted later
                            // to get the taxable value.
                            prodamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                        {
                            taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                        {
                            mrptot2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                        }

                        if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                        {
                            Qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                        }
                        try
                        {
                            // The empty catch means a failed tax lookup simply leaves IgWhole at 0
                            // and the line is still counted.
                            DataRow[] DT = GlobalDataTable.TaxDt.Select("taxid='" + tax + "'");

                            // An MRP value is counted only for taxes whose txonrt flag is "2": MRP
                            // 12 with qty 5 and free 1 gives 12 × 6 = 72; for any other flag it
                            // stays 0.
                            if (DT[0]["txonrt"].ToString() != 2.ToString())
                            {
                                mrptot2 = 0;
                            }
                            else
                            {
                                IgWhole = mrptot2 * (Qnty + Free);
                            }


                        }
                        catch
                        {
                        }
                        // Product value is the line total minus its tax amount, for example 42 − 2
                        // = 40.
                        taxtotamt = taxtotamt + (prodamt - taxamt);
                        TaxAmtt = TaxAmtt + taxamt;
                        mrptot = mrptot + IgWhole;
                    }
                    // Set to 1 when an existing summary row with the same tax id absorbs this
                    // line; otherwise a new row is appended.
                    int OldGrid = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow row in DGV_InvTax.Rows)
                        {
                            i = row.Index;                           
                            // Tax ids are compared as text; on a match the amounts are added to
                            // the cell values and the tax type is overwritten with this line's
                            // type.
                            if (row.Cells["CTaxid"].Value.ToString().Equals(tax.ToString()))
                            {
                                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = tax.ToString();
                                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = TaxType;
                                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + taxtotamt;
                                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + TaxAmtt;
                                DGV_InvTax.Rows[i].Cells["ColMRP"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP"].Value) + mrptot;
                                OldGrid = 1;
                            }
                        }
                        if (OldGrid == 0)
                        {
                            // No existing row had this tax id, so a new row is appended at the end
                            // with this line's amounts.
                            DGV_InvTax.Rows.Add(1);                        
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tax.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = taxtotamt;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxAmtt;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = mrptot;
                        }
                    }
                    else
                    {
                        // When the summary grid is empty, the first line with a tax id starts it.
                        DGV_InvTax.Rows.Add(1);                    
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tax.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = taxtotamt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxAmtt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = mrptot;
                    }
                }        
            }
        }
    }
}
