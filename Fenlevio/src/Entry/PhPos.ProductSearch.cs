/*
 * Runs the incremental lookup behind the point-of-sale product/barcode box. prdsrch takes the
 * typed text in gbstr and first searches active stock items by name or unique barcode. When that
 * finds nothing, it switches to searching batch barcodes and product codes for the current
 * accounting year. Whatever it finds is bound to itemgrd, and ViewPrdListShow or PrdposShow then
 * sets up the grid's columns for that result set. The form fields BarSearch, flgg, xBatchflg,
 * bartf, SysprdGlobal and PrssBackSpace carry the search mode and its outcome from one call to the
 * next, so each call acts on what the previous one left.
 */
using System;
using System.Linq;
using System.Drawing.Imaging;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using Ionic.Zlib;
using DevComponents.DotNetBar.Controls;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Metro;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Net.Security;


namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Searches for gbstr in two modes chosen by BarSearch: 0 searches products, 1 searches
        /// batches. It fills itemgrd and txtBarcdPrd from the first matching row. When the text
        /// stops matching, it can also trim the last character off gbstr and return to product
        /// mode.
        /// </summary>
        public void prdsrch()
        {
            System.Data.DataTable dtS = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter daS = new System.Data.SqlClient.SqlDataAdapter();
            string batText;

            // Local flag, set to 1 only when this call's own queries return rows; the final branch
            // uses it to tell a fresh hit from an flgg value left by an earlier call.
            int flgg1 = 0;

            string Getbarstr = "";

            if (BarSearch == 0)
            {
                string Fltr_1 = gbstr;

                // With an empty gbstr no query runs, so dtS stays empty and the else branch below
                // switches to batch mode.
                if (gbstr.Length > 0)
                {
                    dtS = new System.Data.DataTable();
                    batText = "";
                    if (GlobalClass.ActiveMultiCompany == true)
                    {
                        // Multi-company mode searches every branch; the next query limits rows to
                        // GlobalBrID. Both return at most 200 rows, joined to manufacturer and
                        // stock group names.
                        batText = "select top 200 x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where active=0 and (prdname like @srch or unqbarcd like @srch) ) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid";
                        daS = new SqlDataAdapter(batText, GlobalClassSqlSev.Sqlcon);
                        // The trailing % makes this a prefix match on name or unique barcode, so
                        // "PAR" finds "PARACETAMOL"; any % or _ typed into gbstr also acts as a
                        // wildcard.
                        daS.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                        GlobalClass.GlobalQry = batText;
                    }

                    else
                    {
                        batText = "select top 200 x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where active=0 and (prdname like @srch or unqbarcd like @srch) ) x, mfgmast,StkGroup where x.brnid=@brnid and   mfgmast.MfgId = x.mfgid  and StkGroup.StkGrpId = x.stkgrpid";
                        daS = new SqlDataAdapter(batText, GlobalClassSqlSev.Sqlcon);
                        daS.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                        daS.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                        GlobalClass.GlobalQry = batText;
                    }

                    daS.Fill(dtS);
                }
                // The first returned row supplies the manufacturer, stock group, rack, product
                // name and sysprd shown outside the grid.
                if (dtS.Rows.Count > 0)
                {
                    // flgg 2 records a product-mode hit; it stays 2 after this call and is tested
                    // by the trim branch at the end of the method.
                    flgg = 2;
                    flgg1 = 1;
                    xBatchflg = 1;

                    this.panelMfg.Text = dtS.Rows[0]["mfgname"].ToString();

                    this.panelTax.Text = dtS.Rows[0]["StkGrpName"].ToString();

                    this.panelRack.Text = dtS.Rows[0]["srack"].ToString();

                    this.txtBarcdPrd.Text = dtS.Rows[0]["prdname"].ToString();

                    SysprdGlobal = dtS.Rows[0]["sysprd"].ToString();

                    // Clearing the source before rebinding makes the grid build its columns from
                    // dtS rather than keep those of an earlier batch view, which ViewPrdListShow
                    // relies on.
                    this.itemgrd.DataSource = null;
                    this.itemgrd.DataSource = dtS;
                    ViewPrdListShow();

                    bartf = 1;
                    Fltr_1 = gbstr;
                    this.txtBarcdPrd.Focus();
                    Fltr_1 = gbstr;
                }
                else
                {
                    // No product matched, so the method switches to batch mode; BarSearch returns
                    // to 0 only in the trim branch at the end.
                    BarSearch = 1;
                }
            }
            // The batch pre-check runs only for texts of up to 3 or at least 7 characters, so
            // typing "ABCDE" (5) skips it and leaves flgg as an earlier call set it.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                batText = "select top 100 '' prdname,'' prdpack, batchid,barcode,prdbarcd from Batchinfo  where acyear =@acyear and ( barcode like @srch or prdbarcd like @srch)";
                daS = new SqlDataAdapter(batText, GlobalClassSqlSev.Sqlcon);
                daS.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                daS.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");

                DtFilterBatchs = new DataTable();
                daS.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);

                // A hit sets flgg to 1, which lets the next block requery and pick the matching
                // code.
                if (DtFilterBatchs.Rows.Count > 0)
                {
                    flgg = 1;
                    flgg1 = 1;
                    xBatchflg = 1;
                }
            }
            // flgg is a form field, so a value of 1 from an earlier call also opens this block
            // even when the pre-check above was skipped.
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0)
            {
                // Both branches run the same query, which also returns sysprd so that the matched
                // batch's product id can be stored.
                DtFilterBatchs = new DataTable();
                if (GlobalClass.ActiveMultiCompany == false)
                {
                    batText = "select top 100 '' prdname,'' prdpack, prdbarcd,barcode,batchid,sysprd from Batchinfo where acyear =@acyear and ( barcode like @srch or prdbarcd like @srch)";
                    daS = new SqlDataAdapter(batText, GlobalClassSqlSev.Sqlcon);
                }
                else
                {
                    batText = "select top 100 '' prdname,'' prdpack, prdbarcd,barcode,batchid,sysprd from Batchinfo where  acyear =@acyear and ( barcode like @srch or prdbarcd like @srch)";
                    daS = new System.Data.SqlClient.SqlDataAdapter(batText, GlobalClassSqlSev.Sqlcon);

                }
                daS.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                daS.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                daS.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);

                // No batch match clears the product id to "0".
                if (DtFilterBatchs.Rows.Count == 0)
                    SysprdGlobal = "0";

                if (DtFilterBatchs.Rows.Count > 0)
                {
                    // The barcode is preferred only when the row's product code is shorter than
                    // its barcode.
                    if (DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < DtFilterBatchs.Rows[0]["barcode"].ToString().Length)
                    {

                        // Compared ordinally against the upper-cased input, so the stored barcode
                        // must be upper case to match.
                        if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                        {
                            Getbarstr = DtFilterBatchs.Rows[0]["barcode"].ToString();
                            itemgrd.DataSource = null;
                            this.txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();

                            SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();


                            itemgrd.DataSource = DvFilterBatchs;
                            bartf = 0;
                            this.txtBarcdPrd.Focus();
                            PrdposShow();
                            flgg = 1;
                        }
                    }
                    // Checked after the barcode test, so if both match, the product code
                    // overwrites txtBarcdPrd and SysprdGlobal. The length check keeps Substring in
                    // range: "AB12" against "AB1234" compares "AB12".
                    if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length > 0 && gbstr.Length <= DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, gbstr.Length))
                    {
                        Getbarstr = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                        itemgrd.DataSource = null;

                        this.txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();

                        SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();


                        itemgrd.DataSource = DvFilterBatchs;
                        bartf = 0;
                        this.txtBarcdPrd.Focus();
                        PrdposShow();
                        flgg = 1;
                    }
                }
            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                // Leaves the text as typed, e.g. when a batch hit from an earlier call still holds
                // flgg at 1 and this call selects no row.
                this.txtBarcdPrd.Text = gbstr;
            }
            else if ((flgg == 2 && flgg1 == 0) || (flgg == 1 && gbstr.Length <= 3))
            {
                // Undoes a keystroke that no longer matches. Example: "PARA" matched in product
                // mode (flgg 2), then "PARAX" finds nothing. BarSearch becomes 1, the length 5
                // skips the batch queries, and flgg1 stays 0. gbstr is trimmed back to "PARA" and
                // product mode resumes. A backspace keystroke is not trimmed again.
                if (gbstr.Length > 0)
                {
                    if (PrssBackSpace == false)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        BarSearch = 0;
                    }
                }
            }
            // The backspace flag is cleared on every call, so it only affects the call that
            // directly follows the key press.
            PrssBackSpace = false;
        }

        #region Methods

        /// <summary>
        /// Sets up itemgrd for the stockInfo result bound by prdsrch. It shows name, pack, stock
        /// and optionally MRP, and hides every id and rate column. Columns are found by the query's
        /// column names, so those names must stay in the select list.
        /// </summary>
        private void ViewPrdListShow()
        {
            if (itemgrd.Rows.Count > 0)
            {
                this.panelPrdSrch.Visible = true;
                // Headers and widths are applied only when the grid has rows; an empty result
                // leaves the panel's visibility unchanged.
                this.itemgrd.Columns["prdname"].HeaderText = "Products";
                this.itemgrd.Columns["prdpack"].HeaderText = "Pack";
                this.itemgrd.Columns["mrp"].HeaderText = "MRP";
                this.itemgrd.Columns["clstk"].HeaderText = "Stock";



                this.itemgrd.Columns["prdpack"].Visible = true;
                this.itemgrd.Columns["prdname"].Width = 80;
                this.itemgrd.Columns["prdpack"].Width = 20;
                this.itemgrd.Columns["mrp"].Width = 30;

                this.itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.itemgrd.Columns["unqbarcd"].Visible = false;
                this.itemgrd.Columns["staxid"].Visible = false;
                this.itemgrd.Columns["mfgname"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;
                this.itemgrd.Columns["txbfdis"].Visible = false;
                this.itemgrd.Columns["saldis"].Visible = false;
                this.itemgrd.Columns["Brnid"].Visible = false;
                this.itemgrd.Columns["ssysid"].Visible = false;
                // MRP visibility follows the ShowMrpPrdSrchInPos setting on each call, so an
                // earlier search leaves no effect.
                if (GlobalClass.ShowMrpPrdSrchInPos == false)
                {
                    this.itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    this.itemgrd.Columns["mrp"].Visible = true;
                }

                this.itemgrd.Columns["retrate"].Visible = false;
                this.itemgrd.Columns["stkrate"].Visible = false;
                this.itemgrd.Columns["trnrate"].Visible = false;
                this.itemgrd.Columns["rate1"].Visible = false;
                this.itemgrd.Columns["rate2"].Visible = false;
                this.itemgrd.Columns["prate"].Visible = false;
                this.itemgrd.Columns["StkGrpName"].Visible = false;
                this.itemgrd.Columns["Altprd"].Visible = false;
                this.itemgrd.Columns["SRack"].Visible = false;
                this.itemgrd.Columns["prdRemark"].Visible = false;

                this.itemgrd.Columns["clstk"].Visible = true;
                this.itemgrd.Columns["clstk"].Width = 70;

                // Pharmacy mode shows stock with three decimals; otherwise the decimal part of the
                // format string comes from GlobalClass.QntyDecPp.
                if (GlobalClass.AlowFarma == true)
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                else
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;

                this.itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.itemgrd.Columns["mfgid"].Visible = false;

                this.itemgrd.Columns["box"].Visible = false;
                this.itemgrd.Columns["unitid"].Visible = false;
                this.itemgrd.Columns["stkgrpid"].Visible = false;
                this.itemgrd.Columns["PrdSumry"].Visible = false;
            }
        }

        /// <summary>
        /// Sets up itemgrd according to the search mode. Product mode with a rate column hides
        /// batch and rate details. Batch mode shows names, pack, product code and barcode.
        /// </summary>
        private void PrdposShow()
        {
            // The retrate test keeps the first branch off a source that lacks the
            // product-and-batch columns it hides; from prdsrch BarSearch is 1 here, so the batch
            // branch applies.
            if (itemgrd.Rows.Count > 0 && BarSearch == 0 && itemgrd.Columns.Contains("retrate"))
            {
                this.itemgrd.Columns["prdname"].Visible = true;

                this.itemgrd.Columns["retrate"].Visible = false;

                this.itemgrd.Columns["saldis"].Visible = false;
                this.itemgrd.Columns["batchno"].Visible = false;
                this.itemgrd.Columns["batchno1"].Visible = false;
                this.itemgrd.Columns["barcode"].Visible = false;
                this.itemgrd.Columns["batchid"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;
                this.itemgrd.Columns["brnid"].Visible = false;
                this.itemgrd.Columns["acyear"].Visible = false;
                this.itemgrd.Columns["mfgid"].Visible = false;
                this.itemgrd.Columns["stkgrpid"].Visible = false;
                this.itemgrd.Columns["ssysid"].Visible = false;
                this.itemgrd.Columns["staxid"].Visible = false;
                this.itemgrd.Columns["PRate"].Visible = false;
                this.itemgrd.Columns["MRP"].Visible = false;
                this.itemgrd.Columns["clstk"].Visible = false;
                this.itemgrd.Columns["stkrate"].Visible = false;
                this.itemgrd.Columns["transrate"].Visible = false;
                this.itemgrd.Columns["rate1"].Visible = false;
                this.itemgrd.Columns["rate2"].Visible = false;
                this.itemgrd.Columns["expmnth"].Visible = false;
                this.itemgrd.Columns["opstk"].Visible = false;
                this.itemgrd.Columns["purdis"].Visible = false;
                this.itemgrd.Columns["cldfstk"].Visible = false;
                this.itemgrd.Columns["box"].Visible = false;
                this.itemgrd.Columns["unitid"].Visible = false;

            }
            else if (itemgrd.Rows.Count > 0 && BarSearch == 1)
            {

                // These are the columns of the Batchinfo query in prdsrch: prdname and prdpack
                // come back empty, and batchid and sysprd stay hidden.
                this.itemgrd.Columns["prdname"].Visible = true;
                this.itemgrd.Columns["prdpack"].Visible = true;
                this.itemgrd.Columns["prdbarcd"].Visible = true;
                this.itemgrd.Columns["barcode"].Visible = true;
                this.itemgrd.Columns["batchid"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;
                this.itemgrd.Columns["prdname"].HeaderText = "Products";
                this.itemgrd.Columns["prdpack"].HeaderText = "Pack";
                this.itemgrd.Columns["prdbarcd"].HeaderText = "PrdCode";
                this.itemgrd.Columns["barcode"].HeaderText = "Barcode";
            }
        }
        #endregion

        /// <summary>
        /// Passes the clicked button first to ValEnt and then to ShowAmt, in that order.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            ValEnt(btn1);
            ShowAmt(btn1);
        }
    }
}
