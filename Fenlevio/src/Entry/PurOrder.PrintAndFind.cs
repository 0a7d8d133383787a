/*
 * Lets a purchase order be built and printed from a product lookup grid, a tax-group panel and
 * find-box handlers. Picking a row in DGV_Prd copies that product's fields into the current
 * DGV_PurOrd row, hides the lookup and moves the cursor to the quantity cell. CIndex and RIndex
 * hold the last active cell of DGV_PurOrd; the click, pick and tax handlers set them and the
 * double-click handler moves back to them. Both print paths first empty QblDs's SaleBill table,
 * refill it from a query, and pass a DataView over the rows to GlobalClass.prnt before calling
 * Clear(). The multi-order path splits the rows by order using the "id~text" entries in str and
 * str1, and stops at the first null entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;


namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        #region DGV_Prd_CellClick
        /// <summary>
        /// Runs when a product is clicked in the lookup grid. It always shows the product name in
        /// txt_prdName, but fills the order row only when the clicked row is selected. The target
        /// is DGV_PurOrd.CurrentRow, so the order grid's current row must already be the line being
        /// entered.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i;
            i = DGV_Prd.CurrentRow.Index;
            txt_prdName.Text = DGV_Prd.Rows[i].Cells["Product"].Value.ToString();

            if (DGV_Prd.CurrentRow.Selected == true)
            {
                // Copies the product's system id, name, packing and code as text, so every value
                // here is a string.
                DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[i].Cells["sysprd"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[i].Cells["Product"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[i].Cells["Packing"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[i].Cells["PrdCode"].Value.ToString();

                // Every newly picked product starts with ColumnNB set to 1, whatever the row held
                // before.
                DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = 1;
                // Each rate is copied the same way: an empty string in the lookup becomes the
                // number 0, otherwise the text is stored. For example, a blank Pur Rate gives
                // ColumnPRate = 0, while "12.50" is stored as the string "12.50".
                if (DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["M R P"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[i].Cells["M R P"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = 0;
                }
                else
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString();
                }
                // The tax id and tax description come from the product's own columns;
                // btnTaxOk_Click can later replace both for this row.
                DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[i].Cells["ptaxid"].Value.ToString();

                DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[i].Cells["taxdesc"].Value.ToString();

                DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[i].Cells["psysid"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[i].Cells["Sale Discount"].Value.ToString();
                // ColSType is always set to the string "6", not an int.
                DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = (6).ToString();
                // Resets the row colour to white for the newly filled line.
                DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                // Gives control back to the order grid and its panels and hides the lookup. These
                // steps must stay together, or the form is left with both grids active or both
                // hidden.
                DGV_PurOrd.Enabled = true;
                PanelPrd.Visible = false;
                DGV_Prd.Visible = false;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;

                // Moves the cursor to the quantity cell and stores that column index in CIndex.
                // The double-click handler uses CIndex to return to this cell.
                DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
                // The RtOn and Rt columns are copied as raw text. Unlike the rates above, an empty
                // value stays empty here and is not turned into 0.
                DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[i].Cells["SlRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[i].Cells["StkRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[i].Cells["TrnRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt1RtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt2RtOn"].Value.ToString();

                DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[i].Cells["SlRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[i].Cells["StkRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[i].Cells["TrnRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[i].Cells["Rt1Rt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[i].Cells["Rt2Rt"].Value.ToString();
                // Stores the chosen lookup row index in GlobalClass.SetRowIndex.
                GlobalClass.SetRowIndex = i;
            }
        }
        #endregion

        #region Keydown ectater
        /// <summary>
        /// On Escape, the find grid is reset and the buttons restored first, but only if the find
        /// panel is open. Clear() runs on every Escape, with or without the panel.
        /// </summary>
        private void PurOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) 
            {
                if (PanelFind.Visible)
                {
                    ClgFindGrd();
                    BtnVisible();
                }
                Clear();
            }
        }
        #endregion

        #region print
        /// <summary>
        /// Prints one order with the report layout in BillPath. The rows come from one of two
        /// queries, chosen by OrdIdGlobal1. The first query matches on orderMast.OrdId, and the
        /// second on orderMast.locide through bound parameters.
        /// </summary>
        private void SbillPrint(string BillPath)
        {
            string qry = "";
            System.Data.DataView dvBtchMast = new System.Data.DataView();
            // CREATE PURCHASE ORDER ENTRY -SINGLE BILL DATA
            if (OrdIdGlobal != "" || OrdIdGlobal1 != "0")
            {
                // When either test passes, OrdIdGlobal1 takes the value of OrdIdGlobal. If
                // OrdIdGlobal is empty and OrdIdGlobal1 is "0", OrdIdGlobal1 stays "0" and the
                // second query runs.
                OrdIdGlobal1 = OrdIdGlobal;
                OrdIdGlobal1 = OrdIdGlobal;
            }
            // callBfrSave runs before the bill is read, but only when dtPurOrd has rows.
            if (dtPurOrd.Rows.Count > 0)
            {
                callBfrSave();
            }
            if (OrdIdGlobal1 != "0" && OrdIdGlobal1 != "")
            {
                // Empties SaleBill first, so an earlier bill's rows do not appear in this
                // printout.
                QblDs.Tables["SaleBill"].Rows.Clear();

                // Joins the order header and lines with stock, tax, stock group, manufacturer and
                // company rows for the current branch and order. Columns a purchase order has no
                // value for are filled with constant blanks or zeros, so the row matches the
                // shared bill layout. Style 103 formats dates as dd/mm/yyyy, and lines are ordered
                // by slno.
                qry = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date,cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.OrdId = '" + OrdIdGlobal1 + "' and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";

                DataTable dtb = new DataTable();
                // The returned table, not SaleBill itself, is the source of the view in this
                // branch.
                dtb = GlobalClass.FindDataServerF(qry, GlobalClass.fldsD, (System.Data.DataTable)QblDs.Tables["SaleBill"], 1);
                dvBtchMast = new System.Data.DataView(dtb);
            }




            // CREATE PURCHASE ORDER ENTRY - OFFLINE - SINGLE BILL DATA
            else
            {
                // Does the same as the first query, but keyed by orderMast.locide, with dates
                // formatted through strftime and values passed as @brnid and @locide.
                QblDs.Tables["SaleBill"].Rows.Clear();
                SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                qry = "select OrdNo as invno, strftime('%d/%m/%Y', Orddt) as date,'' as invtype, cacr,'' as challan, strftime('%d/%m/%Y',Orddt) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,strftime('%d/%m/%Y', ordDt) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, strftime('%d/%m/%Y', ordDt) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, strftime('%d/%m/%Y', ordDt) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = @brnid and orderMast.locide = @locide and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";
                da = new System.Data.SqlClient.SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // Appending "" passes both values as strings.
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                da.SelectCommand.Parameters.AddWithValue("@locide", OrdIdGlobal1 + "");
                da.Fill(QblDs.Tables["SaleBill"]);
                // Here the adapter fills SaleBill directly, and the view is built over SaleBill.
                dvBtchMast = new System.Data.DataView(QblDs.Tables["SaleBill"]);

            }
            #region HSNSort
            // The four flags are checked in order, and only the first one equal to "Y" sets the
            // sort. For example, GlobalBOSlno "N" with GlobalBOProduct and GlobalBOCompany both
            // "Y" sorts by prdname. If no flag is "Y", the view keeps the order the query
            // returned.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                dvBtchMast.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                dvBtchMast.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                dvBtchMast.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                dvBtchMast.Sort = "srack";
            }
            #endregion
            // The last argument is empty for a single bill. OrdPrintMax passes the text after the
            // tilde of each entry in that place instead.
            GlobalClass.prnt(dvBtchMast, BillPath, btn_Print, "");

            // Resets the form once printing has been handed off.
            Clear();
        }

        #endregion

        #region Button Print

        /// <summary>
        /// Works only while the find panel is hidden and a bill number is present. It previews
        /// whatever dvPrint currently holds with purchorder.rpt.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (PanelFind.Visible == false)
            {
                if (txtBillNo.Text == "")
                {
                    MessageBox.Show("Bill no not specified");
                }
                else
                {
                    GlobalClass.PrintPreview(dvPrint, "purchorder.rpt");
                }
            }
        }


        #endregion

        #region OrdSallPrint
        /// <summary>
        /// Prints several orders at once. OrdiDsS and OrdiDsL are comma-separated id lists placed
        /// directly inside IN (...). Either list, or both, may be given, and the rows of both
        /// queries collect in the same SaleBill table.
        /// </summary>
        private void OrdPrintMax(string BillPath, string OrdiDsL, string OrdiDsS)
        {
            if (OrdiDsL == "" && OrdiDsS == "")
            {
                MessageBox.Show("Not Selected");
                return;
            }
            // SaleBill is cleared only once, before both queries, so the two result sets add up
            // instead of replacing each other.
            QblDs.Tables["SaleBill"].Rows.Clear();
            string qry = "";
            System.Data.DataView dvBtchMast = new System.Data.DataView();

            #region Offline
            if (OrdiDsS != "")
            {
                // Adds orderMast.ordid as Id. The splitting loops below use that column to pick
                // each order's rows.
                qry = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, '' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.ordid as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.OrdId in (" + OrdiDsS + ") and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";
                DataTable dtb = new DataTable();
                dtb = GlobalClass.FindDataServerF(qry, GlobalClass.fldsD, (System.Data.DataTable)QblDs.Tables["SaleBill"], 1);
            }
            #endregion

            #region Online
            if (OrdiDsL != "")
            {
                SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();

                // Exposes locide under the same Id name, so rows from both queries can be split by
                // one filter.
                qry = "select OrdNo as invno, strftime('%d/%m/%Y', Orddt) as date, '' as invtype, cacr,'' as challan, strftime('%d/%m/%Y',Orddt) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,strftime('%d/%m/%Y', ordDt) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, strftime('%d/%m/%Y', ordDt) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, strftime('%d/%m/%Y', ordDt) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.Locide as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.locide in (" + OrdiDsL + ") and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";

                da = new System.Data.SqlClient.SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // Fill appends to rows already in SaleBill and does not replace them.
                da.Fill(QblDs.Tables["SaleBill"]);
            }

            #endregion
            #region GlobalDs
            // Each str entry has the form "id~text". For example, "12~P1" gives sId "12" and
            // BtchPath "P1". The loop runs until the first null entry, and each entry produces one
            // printout.
            int h = 0;
            while (true)
            {
                if (str[h] == null)
                    break;
                else
                {
                    string s = str[h];
                    string[] arr;

                    char[] arrsplit_char2 = { '~' };

                    arr = s.Split(arrsplit_char2);

                    string sId = arr[0];
                    string BtchPath = arr[1];

                    DataTable DtTrans = new DataTable();
                    // Clone copies only the schema, so each printout starts empty and holds just
                    // one order's rows.
                    DtTrans = QblDs.Tables["SaleBill"].Clone();


                    // sId is inserted without quotes, so the filter "Id =12" compares against the
                    // Id column.
                    DataRow[] DrRows = QblDs.Tables["SaleBill"].Select("Id =" + sId);

                    foreach (DataRow DrRow in DrRows)
                    {
                        DtTrans.ImportRow(DrRow);
                    }

                    dvBtchMast = new System.Data.DataView(DtTrans);

                    // Prints the rows of one order with its own BtchPath as the last argument.
                    GlobalClass.prnt(dvBtchMast, BillPath, btn_Print, BtchPath);
                }
                h++;
            }
            #endregion
            #region GlobalDc
            // Resets h and repeats the same split-and-print over str1, again stopping at its first
            // null entry.
            h = 0;
            while (true)
            {
                if (str1[h] == null)
                    break;
                else
                {
                    string s = str1[h];
                    string[] arr;

                    char[] arrsplit_char2 = { '~' };

                    arr = s.Split(arrsplit_char2);

                    string sId = arr[0];
                    string BtchPath = arr[1];

                    DataTable DtTrans = new DataTable();
                    DtTrans = QblDs.Tables["SaleBill"].Clone();


                    DataRow[] DrRows = QblDs.Tables["SaleBill"].Select("Id =" + sId);

                    foreach (DataRow DrRow in DrRows)
                    {
                        DtTrans.ImportRow(DrRow);
                    }

                    dvBtchMast = new System.Data.DataView(DtTrans);

                    GlobalClass.prnt(dvBtchMast, BillPath, btn_Print, BtchPath);
                }
                h++;
            }
            #endregion
            // Clears the form once, after both lists have been printed.
            Clear();
        }
        #endregion

        #region BarCode/QR Code
        #endregion

        #region Batch Hsn Update
        /// <summary>
        /// A double-click on the Total cell opens the tax-group panel. A double-click anywhere else
        /// hides the panel and moves the cursor back to the cell stored in RIndex and CIndex. The
        /// ColumnType test runs after that move, so it checks the restored cell, not the cell that
        /// was double-clicked.
        /// </summary>
        private void DGV_PurOrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnTotal"])
                    {
                        panelTax.Visible = true;
                        cmbTax.Focus();
                    }
                    else
                    {
                        panelTax.Visible = false;
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex];
                    }

                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnType"])
                    {
                        // Passes the row's product system id to SBatch and resets SelRowIndex and
                        // flag to 0.
                        string strCurrBatch = DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(strCurrBatch);
                        SelRowIndex = 0;
                        flag = 0;
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region panelTax / cmbTax
        /// <summary>
        /// Applies the chosen stock group to the current row. It copies the group's ptaxid and the
        /// combo's text, then calls taxcal on this row index so its amounts are recomputed. Finally
        /// it hides the panel and moves the cursor back to quantity.
        /// </summary>
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            // get ptaxid from stock group
            DataRow[] dr;
            // The selected StkGrpId must match at least one StockGroupDt row, because dr[0] is
            // read directly.
            dr = GlobalDataTable.StockGroupDt.Select("StkGrpId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["ptaxid"];
            DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = cmbTax.Text;

            taxcal(DGV_PurOrd.CurrentRow.Index);
            panelTax.Visible = false;
            DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
            DGV_PurOrd.Focus();
        }

        /// <summary>
        /// Rebinds the combo every time it gets focus. The list shows only the current branch's
        /// stock groups, sorted by name, and the StkGrpId values are what btnTaxOk_Click looks up.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataView dvInput = new DataView(GlobalDataTable.StockGroupDt);
            dvInput.RowFilter = "brnid ='" + GlobalClass.GlobalBrID + "'";
            dvInput.Sort = "StkGrpName";
            cmbTax.DataSource = dvInput;
            cmbTax.ValueMember = "StkGrpId";
            cmbTax.DisplayMember = "StkGrpName";
        }
        #endregion

        #region Used 
        /// <summary>
        /// Collects the header text and FillWeight of each visible column into one string. It shows
        /// the growing text after each visible column and once more at the end.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int temp = 0;
            string dt = "";
            for (int i = 0; i < DGV_PurOrd.Columns.Count; i++)
            {

                if (DGV_PurOrd.Columns[i].Visible == true)
                {
                    dt = dt + "  ,  " + DGV_PurOrd.Columns[i].HeaderText + " : " + DGV_PurOrd.Columns[i].FillWeight.ToString();
                    MessageBox.Show(dt);
                }
            }
            temp = temp + 1;
            MessageBox.Show(dt);
        }

        private void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
            {
                double prate = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                double amt = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                double dis = (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value)) * (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value)); //Dis = Qty*Dis%
                DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value = dis;
                // Reads back the discount written just above, so disamt always equals dis.
                double disamt = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                double TotTax = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value);
                double aftdis = prate * amt - dis;
                // This is the same as aftdis × (1 + TotTax).
                double Total = aftdis + (((prate * amt) - dis)) * TotTax;
                DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value = Total;
            }
        }
        #endregion


        #region txtFind Enter & Keyup

        /// <summary>
        /// The find box's custom button resets the find grid and restores the buttons, the same
        /// pair of calls that Escape makes.
        /// </summary>
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Passes key presses to the shared find helper, which acts on DGV_PurOrdF.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_PurOrdF);
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes key-downs to the shared helper, together with txtFind and the find grid.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_PurOrdF);
        }



        #endregion
        /// <summary>
        /// Records the clicked column and row, but only when the grid has rows. The double-click
        /// handler later moves the cursor back to these indices.
        /// </summary>
        private void DGV_PurOrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_PurOrd.Rows.Count > 0)
            {
                CIndex = e.ColumnIndex;
                RIndex = e.RowIndex;
            }
        }
    }
}
