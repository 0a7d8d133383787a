/*
 * Loads a saved sale into the point-of-sale form, drives customer selection from the party box,
 * and builds collection voucher numbers. datafetch reads an invoice header from invmaster to set
 * the payment mode, discount and total fields. It then reads that invoice's lines into DGV_Sale,
 * or with chkMergeInv checked the lines of the invoices sharing its vehno on the selected date,
 * and recomputes the GrdTot totals. The party box keeps a typed prefix in gbstr and filters
 * GlobalDataTable.FMastersale into Customergrd, while arrow and page keys move SelRowIndex through
 * that grid. Enter copies the chosen customer's details into the form's fields and calls
 * ShowRecAmt; GetBillNo1 reads sysinfo to form the next voucher number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Finisar.SQLite;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using CrystalDecisions.Windows.Forms;
using System.Web.Script.Serialization;
namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Reloads the invoice whose invmaster.locide equals sysno. The header is read first
        /// because the merged line query uses FindInvno, which the header loop sets. GrdTot rows
        /// end up as: 0 the sale-line total, 1 the stype 8 total, 2 the credit amount plus line
        /// special discounts, 3 the round-off.
        /// </summary>
        private void datafetch(string sysno)
        {
            // Three running totals: cramtTotal starts at the header cramt and gains each line's
            // spldisamt, while saleTotal and stype8Total split amt plus spldisamt by the line's
            // stype.
            decimal cramtTotal = new decimal(0);
            decimal saleTotal = new decimal(0);
            decimal stype8Total = new decimal(0);
            DataTable headerTable = new DataTable();
            // Single quotes in sysno are doubled so the value stays inside the SQL string literal;
            // a null sysno becomes an empty string.
            SQLiteDataAdapter sqliteDataAdapter = new SQLiteDataAdapter("select vehno,addr1,addr2,mobile,tin,licno,rem,duedt,challan,invform,ltincl,cacr,round(invamt,2) as invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,round(transamt,2) as transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,round(cramt,2) as cramt,drid,round(dramt,2) as dramt,round(retnamt,2) as retname,round(rndof,2) as rndof,round(tendcash,2) as tendcash from invmaster where locide='" + (sysno ?? "").Replace("'", "''") + "' ", this.con);
            sqliteDataAdapter.Fill(headerTable);
            int i = 0;
            // Each header row found overwrites the same fields, so with several matches the last
            // row's values remain. With no match the fields keep what they held and cramtTotal
            // stays zero.
            while (i < headerTable.Rows.Count)
            {
                // cacr picks the payment mode: 1 credit, 2 cash, 3 card. The chosen button's text
                // turns red and the other two turn black; any other cacr value leaves PmtTyp and
                // the button colours as they were.
                if (headerTable.Rows[i].ItemArray[headerTable.Columns.IndexOf("cacr")].ToString() == "1")
                {
                    this.PmtTyp = "crdt";
                    this.BtnCrdt.ForeColor = System.Drawing.Color.Red;
                    this.BtnCash.ForeColor = System.Drawing.Color.Black;
                    this.BtnCard.ForeColor = System.Drawing.Color.Black;
                }
                else if (headerTable.Rows[i].ItemArray[headerTable.Columns.IndexOf("cacr")].ToString() == "2")
                {
                    this.PmtTyp = "ca";
                    this.BtnCash.ForeColor = System.Drawing.Color.Red;
                    this.BtnCrdt.ForeColor = System.Drawing.Color.Black;
                    this.BtnCard.ForeColor = System.Drawing.Color.Black;
                }
                else if (headerTable.Rows[i].ItemArray[headerTable.Columns.IndexOf("cacr")].ToString() == "3")
                {
                    this.PmtTyp = "cd";
                    this.BtnCard.ForeColor = System.Drawing.Color.Red;
                    this.BtnCash.ForeColor = System.Drawing.Color.Black;
                    this.BtnCrdt.ForeColor = System.Drawing.Color.Black;
                }
                // Taken from the first header row on every pass; the merged query below matches
                // invoices on this vehno value.
                this.FindInvno = headerTable.Rows[0]["vehno"].ToString();
                // Seed for the credit total; each line's spldisamt is added to it later, and the
                // sum replaces GrdTot row 2 after the line loop.
                cramtTotal = System.Convert.ToDecimal(headerTable.Rows[i]["cramt"].ToString());
                // Shown now, but replaced after the line loop by cramtTotal, which includes the
                // line special discounts.
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = headerTable.Rows[i]["cramt"].ToString();
                this.GrdTot.Rows[3].Cells["ColAmt"].Value = headerTable.Rows[i]["rndof"].ToString();
                // discper fills the discount percentage box, cramt the discount amount, tendcash
                // the due label and invamt the total; the conversions throw on non-numeric text.
                this.txtDiscP.Value = System.Convert.ToDouble(headerTable.Rows[i]["discper"].ToString());
                this.txtDiscAmt.Value = System.Convert.ToDouble(headerTable.Rows[i]["cramt"].ToString());
                this.lblDue.Text = headerTable.Rows[i]["tendcash"].ToString();
                this.txtTotAmt.Text = headerTable.Rows[i]["invamt"].ToString();
                i++;
            }
            string itemQuery = "";
            // Unmerged: only the lines of this invoice posted under the current branch BrnidG,
            // ordered by branch and serial number.
            if (!this.chkMergeInv.Checked)
            {
                string[] queryParts = new string[5];
                queryParts[0] = "select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box as Box,batchinfo.barcode,invtran.brnid,invtran.slmid,LocRec,chlno,stockinfo.H1,stockinfo.Form6 from invtran, batchinfo,stockinfo,stkgroup,invmaster where invtran.sysno=invmaster.locide and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid  and invtran.sysno='";
                queryParts[1] = (sysno ?? "").Replace("'", "''");
                queryParts[2] = "' and invtran.brnid='";
                queryParts[3] = this.BrnidG.ToString().Replace("'", "''");
                queryParts[4] = "' order by invtran.brnid,invtran.slno ";
                itemQuery = string.Concat(queryParts);
            }
            else
            {
                string[] mergedQueryParts = new string[13];
                // Merged: the inner select finds invmaster rows whose vehno equals that of the
                // invoice carrying the Billno of the row selected in DGV_Find, restricted to the
                // branches in GlobalClass.AllBrnchIds, the current accounting year and that row's
                // date.
                mergedQueryParts[0] = "select  invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box as Box,batchinfo.barcode,invtran.brnid,invtran.slmid,LocRec,chlno,stockinfo.H1,stockinfo.Form6 from (select  invmaster.* from invmaster where vehno = (select vehno from invmaster where invno='";
                mergedQueryParts[1] = this.DGV_Find.CurrentRow.Cells["Billno"].Value.ToString().Replace("'", "''");
                mergedQueryParts[2] = "' and brnid in(";
                mergedQueryParts[3] = GlobalClass.AllBrnchIds;
                mergedQueryParts[4] = ") and acyear = '";
                mergedQueryParts[5] = GlobalClass.GlobalAcYear.ToString().Replace("'", "''");
                mergedQueryParts[6] = "' and invdt='";
                // The selected row's invdate text passes through GlobalClass.DMY_To_YMD before it
                // is compared with invdt; a null result becomes an empty string.
                mergedQueryParts[7] = (GlobalClass.DMY_To_YMD(this.DGV_Find.CurrentRow.Cells["invdate"].Value.ToString()) ?? "").Replace("'", "''");
                mergedQueryParts[8] = "')) invx,invtran, batchinfo,stockinfo,stkgroup,invmaster where invtran.sysno=invmaster.locide and invtran.brnid = invx.brnid and invmaster.locide = invx.locide and invmaster.invdt='";
                mergedQueryParts[9] = (GlobalClass.DMY_To_YMD(this.DGV_Find.CurrentRow.Cells["invdate"].Value.ToString()) ?? "").Replace("'", "''");
                mergedQueryParts[10] = "' and   batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and invtran.sysno in (select locide from invmaster where vehno='";
                // The outer filter also keeps only lines whose invoice has vehno equal to
                // FindInvno, so the header loop has to run before this query is built.
                mergedQueryParts[11] = (this.FindInvno ?? "").Replace("'", "''");
                mergedQueryParts[12] = "')  order by invtran.brnid,invtran.slno ";
                itemQuery = string.Concat(mergedQueryParts);
            }
            sqliteDataAdapter = new SQLiteDataAdapter(itemQuery, this.con);
            DataTable itemTable = new DataTable();
            sqliteDataAdapter.Fill(itemTable);
            // The grid is rebuilt from scratch. Row i of DGV_Sale always matches row i of
            // itemTable, and the serial numbers restart at 1.
            this.DGV_Sale.Rows.Clear();
            for (i = 0; i < itemTable.Rows.Count; i++)
            {
                // Rows.Add(1) appends one blank row, and because the grid was just cleared, that
                // row's index equals i.
                this.DGV_Sale.Rows.Add(1);
                this.DGV_Sale.Rows[i].Cells["ColSlno"].Value = i + 1;

                // slmidGlobal is overwritten for each line, so after the loop it holds the last
                // line's salesman, or 0 when that one was not found.
                this.slmidGlobal = System.Convert.ToInt32(itemTable.Rows[i]["slmid"].ToString());
                // Looks the salesman up in the cached SalesMenDt; with no match ColSlmnId becomes
                // "0" and ColSMan stays blank.
                DataRow[] salesmanRows = GlobalDataTable.SalesMenDt.Select("slmid = '" + this.slmidGlobal + "'");
                if (salesmanRows.Length > 0)
                {
                    this.DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = salesmanRows[0]["slmid"].ToString();
                    this.DGV_Sale.Rows[i].Cells["ColSMan"].Value = salesmanRows[0]["SmanCode"].ToString();
                }
                else
                {
                    this.slmidGlobal = 0;
                    this.DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = 0.ToString();
                    this.DGV_Sale.Rows[i].Cells["ColSMan"].Value = "";
                }
                // chlno goes into the mark column and batchno into the type column; batchid is
                // stored twice, in ColBatchid and ColBatchid1.
                this.DGV_Sale.Rows[i].Cells["ColMark"].Value = itemTable.Rows[i]["chlno"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColSysno"].Value = itemTable.Rows[i]["sysno"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColHsncode"].Value = itemTable.Rows[i]["Hsncode"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColType"].Value = itemTable.Rows[i]["batchno"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColBarcd"].Value = itemTable.Rows[i]["barcode"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColBatchid"].Value = itemTable.Rows[i]["batchid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColBatchid1"].Value = itemTable.Rows[i]["batchid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColBrnId"].Value = itemTable.Rows[i]["brnid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColQnty"].Value = itemTable.Rows[i]["qty"].ToString();
                // qty is split into whole and fractional parts. Example: qty 3.25 gives ColCase 3
                // and ColLoose 0.25 times GlobalClass.DecDvdr; since Truncate goes toward zero,
                // -3.25 gives -3 and -0.25 times DecDvdr.
                this.DGV_Sale.Rows[i].Cells["ColCase"].Value = decimal.Truncate(System.Convert.ToDecimal(itemTable.Rows[i]["qty"].ToString()));
                this.DGV_Sale.Rows[i].Cells["ColLoose"].Value = (System.Convert.ToDecimal(itemTable.Rows[i]["qty"].ToString()) - decimal.Truncate(System.Convert.ToDecimal(itemTable.Rows[i]["qty"].ToString()))) * GlobalClass.DecDvdr;
                // Sold quantity plus free quantity, as a double.
                this.DGV_Sale.Rows[i].Cells["ColQntyClone"].Value = System.Convert.ToDouble(itemTable.Rows[i]["qty"].ToString()) + System.Convert.ToDouble(itemTable.Rows[i]["free"].ToString());
                this.DGV_Sale.Rows[i].Cells["ColLocRec"].Value = itemTable.Rows[i]["LocRec"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColFree"].Value = itemTable.Rows[i]["free"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColRate"].Value = itemTable.Rows[i]["retrate"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColMRP"].Value = itemTable.Rows[i]["mrp"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColDisc"].Value = itemTable.Rows[i]["disper"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value = itemTable.Rows[i]["disamnt"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColAmount"].Value = itemTable.Rows[i]["amt"].ToString();
                this.DGV_Sale.Rows[i].Cells["Coltaxid"].Value = itemTable.Rows[i]["taxid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColRQ"].Value = itemTable.Rows[i]["rq"].ToString();
                double lineDiscount = System.Convert.ToDouble(itemTable.Rows[i]["disamnt"].ToString()) + System.Convert.ToDouble(itemTable.Rows[i]["sqamt"].ToString()) + System.Convert.ToDouble(itemTable.Rows[i]["spldisamt"].ToString());
                this.DGV_Sale.Rows[i].Cells["ColPrd"].Value = itemTable.Rows[i]["prdname"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColPacking"].Value = itemTable.Rows[i]["PrdPack"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColPrdCode"].Value = itemTable.Rows[i]["ProdCode"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColSysPrd"].Value = itemTable.Rows[i]["sysprd"].ToString();
                this.DGV_Sale.Rows[i].Cells["colSsysid"].Value = itemTable.Rows[i]["fn_sysid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColStype"].Value = itemTable.Rows[i]["stype"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColTaxamt"].Value = itemTable.Rows[i]["othtax"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColSDisc"].Value = itemTable.Rows[i]["sqper"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColSdamt"].Value = itemTable.Rows[i]["sqamt"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColTdAmt"].Value = itemTable.Rows[i]["spldisamt"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColUnit"].Value = itemTable.Rows[i]["unitid"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColBox"].Value = itemTable.Rows[i]["box"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColH1"].Value = itemTable.Rows[i]["H1"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColForm6"].Value = itemTable.Rows[i]["Form6"].ToString();
                // Called only after the product and discount cells of row i hold their values.
                this.PrdAndDiscCellBackColor(i);
                // First colouring by stype: 8 pink, 11 light yellow, any other white.
                if (itemTable.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    this.DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else if (itemTable.Rows[i]["stype"].ToString() == 11.ToString())
                {
                    this.DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                }
                else
                {
                    this.DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
                this.DGV_Sale.Rows[i].Cells["ColRateVar"].Value = itemTable.Rows[i]["RateVar"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColActualRt"].Value = itemTable.Rows[i]["ActualRt"].ToString();
                this.DGV_Sale.Rows[i].Cells["ColTax"].Value = itemTable.Rows[i]["stkgrpName"].ToString();
                // A zero rate is left at its default of 0 because the conversion is skipped, and
                // an empty RateVar gives 0.
                decimal actualRate = default(decimal);
                decimal retRate = default(decimal);
                int rateVar = 0;
                if (!(System.Convert.ToDouble(itemTable.Rows[i]["retrate"].ToString()) == 0.0))
                {
                    retRate = System.Convert.ToDecimal(itemTable.Rows[i]["retrate"].ToString());
                }
                if (!(System.Convert.ToDouble(itemTable.Rows[i]["ActualRt"].ToString()) == 0.0))
                {
                    actualRate = System.Convert.ToDecimal(itemTable.Rows[i]["ActualRt"].ToString());
                }
                if (itemTable.Rows[i]["RateVar"].ToString() != "")
                {
                    rateVar = System.Convert.ToInt32(itemTable.Rows[i]["RateVar"].ToString());
                }
                // When the sale rate equals ActualRt, RateVar 1 to 7 picks the rate cell's colour
                // and any other value leaves it uncoloured; when they differ the cell is
                // LightSteelBlue. Example: retrate 50 and ActualRt 50 with RateVar 2 gives
                // LightCyan, while retrate 50 and ActualRt 45 gives LightSteelBlue.
                if (retRate == actualRate)
                {
                    if (rateVar == 1)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                    }
                    else if (rateVar == 2)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCyan;
                    }
                    else if (rateVar == 3)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else if (rateVar == 4)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (rateVar == 5)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if (rateVar == 6)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else if (rateVar == 7)
                    {
                        this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
                else
                {
                    this.DGV_Sale.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                }
                // Tax details come from the cached TaxDt, matched on the taxid just placed in
                // Coltaxid; with no match the four tax cells stay empty.
                DataRow[] taxRows = GlobalDataTable.TaxDt.Select(string.Concat(new object[]
				{
					"taxid = '",
					this.DGV_Sale.Rows[i].Cells["Coltaxid"].Value,
					"'"
				}));
                if (taxRows.Length > 0)
                {
                    this.DGV_Sale.Rows[i].Cells["ColTxRt"].Value = taxRows[0]["taxrate"].ToString();
                    this.DGV_Sale.Rows[i].Cells["ColTxOnQty"].Value = taxRows[0]["txonqty"].ToString();
                    this.DGV_Sale.Rows[i].Cells["ColTxOnRt"].Value = taxRows[0]["txonrt"].ToString();
                    this.DGV_Sale.Rows[i].Cells["ColTxAftDis"].Value = taxRows[0]["txaftdisc"].ToString();
                }
                // ColTxBfDis holds the opposite of txaftdisc: "1" gives "0", and any other value
                // or a missing tax row gives "1".
                if (taxRows.Length > 0 && taxRows[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    this.DGV_Sale.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    this.DGV_Sale.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
                }
                this.DGV_Sale.Rows[i].Cells["ColRemarks"].Value = itemTable.Rows[i]["remarks"].ToString();
                // Each line's special discount joins the credit total, whatever its stype.
                // Example: header cramt 5 and two lines with spldisamt 2 and 3 end as 10 in GrdTot
                // row 2.
                cramtTotal += System.Convert.ToDecimal(itemTable.Rows[i]["spldisamt"].ToString());
                // This second stype check sets the colour that remains: pink for stype 8 and white
                // for every other line except stype 11, which keeps its light yellow. It also decides
                // which running total the line joins.
                if (itemTable.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    this.DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    // Lines are totalled before their special discount: amt 90 with spldisamt 10
                    // adds 100.
                    stype8Total = stype8Total + System.Convert.ToDecimal(itemTable.Rows[i]["amt"].ToString()) + System.Convert.ToDecimal(itemTable.Rows[i]["spldisamt"].ToString());
                }
                else
                {
                    if (itemTable.Rows[i]["stype"].ToString() != 11.ToString())
                    {
                        this.DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    saleTotal = saleTotal + System.Convert.ToDecimal(itemTable.Rows[i]["amt"].ToString()) + System.Convert.ToDecimal(itemTable.Rows[i]["spldisamt"].ToString());
                }
            }
            // Written after the loop, so row 2 replaces the header cramt shown earlier. subtot
            // takes the sale-line total from row 0, and flg is reset to 0.
            this.GrdTot.Rows[0].Cells["ColAmt"].Value = saleTotal;
            this.GrdTot.Rows[2].Cells["ColAmt"].Value = cramtTotal;
            this.GrdTot.Rows[1].Cells["ColAmt"].Value = stype8Total;
            this.subtot = System.Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value);
            this.flg = 0;
        }
        /// <summary>
        /// Moves through Customergrd while focus stays in txtParty. Up and Down step one row, Page
        /// Up (Keys.Prior) and Page Down (Keys.Next) step ten, each clamped to the first and last
        /// rows. Every move selects the Name cell, copies the name into txtParty, takes fn_sysid
        /// when it is not blank and clears GlobStr.
        /// </summary>
        private void txtParty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At row 0 the index stays at 0.
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.Customergrd.CurrentCell = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"];
                this.txtParty.Text = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                // A blank fn_sysid keeps the previous Fn_sysid.
                if (this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != this.Customergrd.Rows.Count - 1)
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.Customergrd.Rows.Count - 1;
                }
                this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.Customergrd.CurrentCell = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"];
                this.txtParty.Text = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Prior)
            {
                // Example: from row 4, Page Up gives -6, which is clamped to 0.
                this.SelRowIndex -= 10;
                if (this.SelRowIndex <= 0)
                {
                    this.SelRowIndex = 0;
                }
                this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.Customergrd.CurrentCell = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"];
                this.txtParty.Text = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Next)
            {
                // Example: with 15 rows, Page Down from row 8 gives 18, which is clamped to 14.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.Customergrd.Rows.Count)
                {
                    this.SelRowIndex = this.Customergrd.Rows.Count - 1;
                }
                this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.Customergrd.CurrentCell = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"];
                this.txtParty.Text = this.Customergrd.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// Incremental search over customer names. Each non-Enter key is appended to the prefix in
        /// gbstr, the cached FMastersale is filtered with Name like prefix%, and txtParty shows the
        /// first match with the untyped rest selected. Enter is passed on to Customergrd_KeyPress.
        /// </summary>
        private void txtParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                this.gbstr += e.KeyChar.ToString();
               // The backspace character (8) was appended just above, so two characters are
               // removed: the backspace itself and the letter before it. Example: "ab" becomes
               // "ab\b", then "a".
               if(e.KeyChar == (char)8)this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                DataView dataView = new DataView(GlobalDataTable.FMastersale);
                dataView.RowFilter = "Name like '" + this.gbstr.Replace("'", "''") + "%'";
                // When the new prefix matches no name, its last character is dropped so gbstr
                // stays a prefix that matches, and the grid and text keep their previous contents.
                if (dataView.Count == 0)
                {
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                }
                else
                {
                    // The grid is rebound to the filtered view and its first row becomes the
                    // current choice.
                    this.SelRowIndex = 0;
                    this.Customergrd.DataSource = dataView;
                    this.txtParty.Text = this.Customergrd.Rows[0].Cells["Name"].Value.ToString();
                    if (this.Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the text box from inserting the character itself,
                // so the text comes only from the match.
                e.Handled = true;
                // Example: gbstr "AB" and match "ABCO" put the caret after "AB" and select "CO",
                // so the next key replaces the suggested rest.
                this.txtParty.SelectionStart = this.gbstr.Length;
                if (this.txtParty.Text.Length - this.gbstr.Length >= 0)
                {
                    this.txtParty.SelectionLength = this.txtParty.Text.Length - this.gbstr.Length;
                }
            }
            if (e.KeyChar == '\r')
            {
                this.Customergrd_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Enter confirms the customer. With text in txtParty, the details come from FMastersale
        /// matched on Fn_sysid, which the navigation and search handlers set from the shown row;
        /// with empty text they come from Customergrd's current row. Afterwards SelRowIndex returns
        /// to 0 and ShowRecAmt runs.
        /// </summary>
        private void Customergrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    int index = this.Customergrd.CurrentRow.Index;
                    if (this.txtParty.Text != "")
                    {
                        DataRow[] array = GlobalDataTable.FMastersale.Select("fn_sysid = '" + this.Fn_sysid.ToString() + "'");
                        // If no customer has this Fn_sysid, array[0] throws. That and any other
                        // failure are reported to the user, and the fields keep their previous values.
                        this.Fn_sysid = System.Convert.ToInt32(array[0]["fn_sysid"].ToString());
                        this.Pname = array[0]["Name"].ToString();
                        this.addr1G = array[0]["Address1"].ToString();
                        this.addr2G = array[0]["Address2"].ToString();
                        this.townG = array[0]["Town"].ToString();
                        this.mobileG = array[0]["Mobile"].ToString();
                        this.tinG = array[0]["Tin"].ToString();
                        this.licnoG = array[0]["Lic"].ToString();
                    }
                    else
                    {
                        this.Fn_sysid = System.Convert.ToInt32(this.Customergrd.Rows[index].Cells["fn_sysid"].Value.ToString());
                        this.Pname = this.Customergrd.Rows[index].Cells["Name"].Value.ToString();
                        this.addr1G = this.Customergrd.Rows[index].Cells["Address1"].Value.ToString();
                        this.addr2G = this.Customergrd.Rows[index].Cells["Address2"].Value.ToString();
                        this.townG = this.Customergrd.Rows[index].Cells["Town"].Value.ToString();
                        this.mobileG = this.Customergrd.Rows[index].Cells["Mobile"].Value.ToString();
                        this.tinG = this.Customergrd.Rows[index].Cells["Tin"].Value.ToString();
                        this.licnoG = this.Customergrd.Rows[index].Cells["Lic"].Value.ToString();
                    }
                    // Selects the first GlobStr.Length characters of txtParty; after the
                    // navigation keys, which clear GlobStr, the selection is empty.
                    this.txtParty.SelectionStart = 0;
                    this.txtParty.SelectionLength = this.GlobStr.Length;
                    this.SelRowIndex = 0;
                    this.ShowRecAmt();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns the next COLLECTION voucher number for the current branch and accounting year
        /// from sysinfo, and stores the counter text in vchcounter1.
        /// </summary>
        private string GetBillNo1(int InvType)
        {
            string result = "";
            string receiptPrefix = "";
            DataTable sysinfoTable = new DataTable();
            int nextCounter = 0;

            // Branch and accounting year have their single quotes doubled so they stay inside the
            // SQL string literals.
            SQLiteDataAdapter sqliteDataAdapter = new SQLiteDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + this.BrnidG.ToString().Replace("'", "''") + "' and vchname='COLLECTION'  and acyear='" + GlobalClass.GlobalAcYear.ToString().Replace("'", "''") + "'", this.con);
            sqliteDataAdapter.Fill(sysinfoTable);
            // With no sysinfo row the result is "" and vchcounter1 keeps its previous value.
            if (sysinfoTable.Rows.Count > 0)
            {
                // A counter of "0" becomes "1"; any other value n becomes n+1, so a stored 41
                // gives 42.
                if (sysinfoTable.Rows[0].ItemArray[sysinfoTable.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                {
                    this.vchcounter1 = 1.ToString();
                }
                else
                {
                    nextCounter = System.Convert.ToInt32(sysinfoTable.Rows[0].ItemArray[sysinfoTable.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    this.vchcounter1 = nextCounter.ToString();
                }
                // The prefix is Vchprefix followed by MacAbr.
                receiptPrefix = sysinfoTable.Rows[0].ItemArray[sysinfoTable.Columns.IndexOf("Vchprefix")].ToString() + sysinfoTable.Rows[0].ItemArray[sysinfoTable.Columns.IndexOf("MacAbr")].ToString();
                // "{0,6}" right-aligns the counter in six characters and Replace turns the padding
                // spaces into zeros. Example: counter "42" becomes "    42", then "000042" after
                // the prefix; counters longer than six digits are not cut.
                result = string.Format(receiptPrefix + "{0,6}", this.vchcounter1).Replace(' ', '0');
            }
            return result;
        }
    }
}
