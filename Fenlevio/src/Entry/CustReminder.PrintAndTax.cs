/*
 * Fills order-grid rows from a product lookup grid, picks a row's tax group, and prints orders.
 * Picking a product copies its codes, packing, rates and tax fields into the current row of
 * DGV_PurOrd and moves focus to quantity. CIndex and RIndex, set by cell clicks, the product pick
 * and the tax OK button, decide where a double-click sends focus back. Printing clears the shared
 * "SaleBill" table of QblDs and loads order rows into it, either as quoted literals through
 * GlobalClass.FindDataServerF or as parameters through a SqlDataAdapter on
 * GlobalClassSqlSev.Sqlcon. It then sorts or splits a view, hands it to GlobalClass.prnt, and
 * finally calls Clear.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Entry;
using Fenlevio.Properties;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form 
    {
        #region From Event
        
        /// <summary>
        /// Copies the product row chosen in the lookup grid into the order grid's current row. The
        /// source index comes from DGV_Prd.CurrentRow, not from e.RowIndex, so the copy follows the
        /// grid's current row. Every Value.ToString() call needs a non-null source cell.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            int R1 = DGV_Prd.CurrentRow.Index;
            // The name box is filled before the Selected check, so it updates even when no copy
            // follows.
            txt_prdName.Text = DGV_Prd.Rows[R1].Cells["Product"].Value.ToString();

            
            if (DGV_Prd.CurrentRow.Selected)
            {
               
                
                DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[R1].Cells["sysprd"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[R1].Cells["Product"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[R1].Cells["Packing"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[R1].Cells["PrdCode"].Value.ToString();
                // Each pick resets ColumnNB to 1, whatever the row held before.
                DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = Convert.ToInt32(1);

                if (DGV_Prd.Rows[R1].Cells["Pur Rate"].Value.ToString() == "")
                    DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = Convert.ToInt32(0);
                else
                    DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[R1].Cells["Pur Rate"].Value.ToString();
                
                 if (DGV_Prd.Rows[R1].Cells["M R P"].Value.ToString() == "")
                    DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = Convert.ToInt32(0);
                else
                    DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[R1].Cells["M R P"].Value.ToString();
                 
                 if (DGV_Prd.Rows[R1].Cells["Sale Rate"].Value.ToString() == "")
                     DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToInt32(0);
                 else
                     DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[R1].Cells["Sale Rate"].Value.ToString();
                 
                 if (DGV_Prd.Rows[R1].Cells["Stock Rate"].Value.ToString() == "")
                     DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = Convert.ToInt32(0);
                 else
                     DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[R1].Cells["Stock Rate"].Value.ToString();
                 
                 if (DGV_Prd.Rows[R1].Cells["Transfer Rate"].Value.ToString() == "")
                     DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = Convert.ToInt32(0);
                 else
                     DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[R1].Cells["Transfer Rate"].Value.ToString();
                 
                 if (DGV_Prd.Rows[R1].Cells["Rate1"].Value.ToString() == "")
                     DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = Convert.ToInt32(0);
                 else
                     DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[R1].Cells["Rate1"].Value.ToString();
                 
                 if (DGV_Prd.Rows[R1].Cells["Rate2"].Value.ToString() == "")
                     DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = Convert.ToInt32(0);
                 else
                     DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[R1].Cells["Rate2"].Value.ToString();


                 // Tax id, tax description, psysid and sale discount are copied as they are,
                 // without the blank-to-zero guard used for the rates.
                 DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[R1].Cells["staxid"].Value.ToString();
                 DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[R1].Cells["taxdesc"].Value.ToString();
                 DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[R1].Cells["psysid"].Value.ToString();
                 DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[R1].Cells["Sale Discount"].Value.ToString();
                 // Rows filled by this handler always get ColSType "6" as a string.
                 DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                 // Resets the row's background to white in case an earlier style coloured it.
                 DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                // Hides the lookup and enables the note and button panels so that editing of the
                // order can go on.
                PanelPrd.Visible = false;
                DGV_Prd.Visible = false;

                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                

                // Focus moves to the quantity cell of the row just filled. CIndex is kept in step
                // so that the double-click handler returns to this column.
                DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                // These cells are written after focus moves, but they still land in the same row,
                // because CurrentCell moved only to another column of CurrentRow.
                CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;

                DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[R1].Cells["SlRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[R1].Cells["StkRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[R1].Cells["TrnRtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[R1].Cells["Rt1RtOn"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[R1].Cells["Rt2RtOn"].Value.ToString();

                DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[R1].Cells["SlRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[R1].Cells["StkRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[R1].Cells["TrnRt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[R1].Cells["Rt1Rt"].Value.ToString();
                DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[R1].Cells["Rt2Rt"].Value.ToString();

                // Stores the lookup row index in the static GlobalClass.SetRowIndex, where other
                // code can read it.
                GlobalClass.SetRowIndex = R1;

            }


        }

        /// <summary>
        /// Escape first closes the find view (ClgFindGrd, then BtnVisible) if it is showing, and
        /// then calls Clear in every case, so Escape also resets the form when the find panel is
        /// hidden.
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

        /// <summary>
        /// Loads one order into the SaleBill table and prints it with the report at BillPath.
        /// </summary>
        private void SbillPrint(string BillPath)
        {
            string SsqlCmd = "";
            DataView dv = new DataView();

            // OrdIdGlobal1 takes OrdIdGlobal's value unless OrdIdGlobal is "" and OrdIdGlobal1 is
            // already "0". For example, "" and "0" leave "0", which sends control to the parameter
            // branch below.
            if (OrdIdGlobal != "" || OrdIdGlobal1 != "0")
            {
                OrdIdGlobal1 = OrdIdGlobal;
                OrdIdGlobal1 = OrdIdGlobal;
            }

            // callBfrSave runs only when dtPurOrd has rows, and always before the order id is
            // tested.
            if (dtPurOrd.Rows.Count > 0)
            {
                callBfrSave();
            }
           

            // A non-empty id other than "0" goes to the query with a literal OrdId. Otherwise the
            // adapter query runs, with @locide bound to that "" or "0".
            if (OrdIdGlobal1 != "0" && OrdIdGlobal1 != "")
            {

                // Clears the table first so that rows from an earlier bill do not mix into this
                // one.
                QblDs.Tables["SaleBill"].Rows.Clear();

                // The aliases and the constant placeholders ('' and 0) shape the result like the
                // SaleBill table. SQL Server CONVERT style 103 formats dates as dd/mm/yyyy. Both
                // ids pass through SqlLiteral, which doubles any single quote.
                SsqlCmd = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date,cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = " + SqlLiteral(Convert.ToString(GlobalClass.GlobalBrID)) + " and orderMast.OrdId = " + SqlLiteral(OrdIdGlobal1) + " and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";

                DataTable Ldt = new DataTable();
                // The table returned by FindDataServerF, not SaleBill itself, becomes the source
                // of the view that is printed.
                Ldt = GlobalClass.FindDataServerF(SsqlCmd, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);

                dv = new DataView(Ldt);

            }
            else
            {
                QblDs.Tables["SaleBill"].Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter();

                // Uses the same column list, but the order is keyed on locide, and brnid and
                // locide are bound as parameters instead of being spliced into the text.
                SsqlCmd = "select OrdNo as invno, strftime('%d/%m/%Y', Orddt) as date,'' as invtype, cacr,'' as challan, strftime('%d/%m/%Y',Orddt) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,strftime('%d/%m/%Y', ordDt) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, strftime('%d/%m/%Y', ordDt) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, strftime('%d/%m/%Y', ordDt) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = @brnid and orderMast.locide = @locide and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";

                da = new SqlDataAdapter(SsqlCmd, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // The ?? turns a null id into "", so the parameter always gets a string value.
                da.SelectCommand.Parameters.AddWithValue("@locide", OrdIdGlobal1 ?? "");

                da.Fill(QblDs.Tables["SaleBill"]);

                 // This branch fills SaleBill directly, so the view wraps that shared table.
                 dv = new DataView(QblDs.Tables["SaleBill"]);

            }
            // The sort flags are tested in order, and the first one equal to "Y" wins. With slno
            // and product both "Y", rows sort by slno. With none set, the view keeps the order of
            // the query's ORDER BY slno.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                dv.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                dv.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                dv.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                dv.Sort = "srack";
            }
            // An empty fourth argument is passed here. OrdPrintMax passes a value taken from each
            // str entry. Clear afterwards resets the form for the next order.
            GlobalClass.prnt(dv, BillPath, btn_Print, "");



            Clear();


        }

        /// <summary>
        /// While the find panel is hidden and a bill number is present, this previews dvPrint with
        /// purchorder.rpt. It does not go through SbillPrint. With the find panel visible it does
        /// nothing.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {

            if (PanelFind.Visible == false)
            {
                if (txtBillNo.Text == "")
                {
                    MessageBox.Show("Bill no not specified");
                    return;
                }
                

                    GlobalClass.PrintPreview(dvPrint, "purchorder.rpt");
            }

        }
        /// <summary>
        /// Prints several orders. OrdiDsS holds comma-separated OrdId values for the literal query,
        /// and OrdiDsL holds locide values for the parameter query. Both lists may be given, and
        /// rows from both collect in the same SaleBill table before it is split per order.
        /// </summary>
        private void OrdPrintMax(string BillPath, string OrdiDsL, string OrdiDsS)
        {

                // Returns before the table is cleared when both lists are empty, so SaleBill keeps
                // its earlier rows.
                if (OrdiDsL == "" && OrdiDsS == "")
                {
                    MessageBox.Show("Not Selected");
                    return;
                }

                QblDs.Tables["SaleBill"].Rows.Clear();
                string SsqlCmd = "";
                DataView dv = new DataView();
                if (OrdiDsS != "")
                {
                    // Each id is stripped by SplitIdList and re-quoted by SqlLiteral. For example
                    // "12, '15'" becomes '12','15' inside the IN list.
                    string ordIdList = string.Join(",", Array.ConvertAll<string, string>(SplitIdList(OrdiDsS), SqlLiteral));
                    // The extra column orderMast.ordid as Id lets the loops below split rows by
                    // order.
                    SsqlCmd = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, '' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.ordid as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = " + SqlLiteral(Convert.ToString(GlobalClass.GlobalBrID)) + " and orderMast.OrdId in (" + ordIdList + ") and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";

                    DataTable Ldt = new DataTable();
                    Ldt = GlobalClass.FindDataServerF(SsqlCmd, GlobalClass.fldsD,QblDs.Tables["SaleBill"],1);
                }
                if (OrdiDsL != "")
                {
                    SqlDataAdapter da = new SqlDataAdapter();

                    // One placeholder is made per id. For example "7,9" gives @locide0 and
                    // @locide1 in the IN list, bound to "7" and "9".
                    string[] locIds = SplitIdList(OrdiDsL);
                    string[] locParams = new string[locIds.Length];
                    for (int p = 0; p < locIds.Length; p++)
                    {
                        locParams[p] = "@locide" + p;
                    }
                    // Here Id is taken from Locide, so the loops below match these rows by locide.
                    SsqlCmd = "select OrdNo as invno, strftime('%d/%m/%Y', Orddt) as date, '' as invtype, cacr,'' as challan, strftime('%d/%m/%Y',Orddt) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,strftime('%d/%m/%Y', ordDt) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, strftime('%d/%m/%Y', ordDt) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, strftime('%d/%m/%Y', ordDt) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.Locide as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = @brnid and orderMast.locide in (" + string.Join(",", locParams) + ") and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";

                    da = new SqlDataAdapter(SsqlCmd, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    for (int p = 0; p < locIds.Length; p++)
                    {
                        da.SelectCommand.Parameters.AddWithValue(locParams[p], locIds[p]);
                    }

                    da.Fill(QblDs.Tables["SaleBill"]);
                }

                // Walks str until an entry is null. Each entry must hold a '~', or ss[1] throws.
                // The part before it must be a valid literal for Id in a DataTable filter, because
                // it goes into Select unquoted. The rows for that id are printed on their own, and
                // the part after '~' goes to prnt as its fourth argument.
                int i = 0;

                while (str[i] != null)
                {
                    string[] ss = str[i].Split('~');
                    string tt = ss[0];
                    string cp = ss[1];

                    DataTable dt = new DataTable();
                    // Clone copies only the schema, so ImportRow keeps the columns of SaleBill
                    // while each printout holds just one order's rows.
                    dt = QblDs.Tables["SaleBill"].Clone();
                    DataRow[] dr = QblDs.Tables["SaleBill"].Select("Id =" + tt);
                    foreach (DataRow Drw in dr)
                    {
                        dt.ImportRow(Drw);
                    }

                    dv = new DataView(dt);
                    GlobalClass.prnt(dv, BillPath, btn_Print, cp);
                    i = i + 1;
                }

                // Repeats the same split-and-print for the entries in str1.
                int a = 0;

                while (str1[a] != null)
                {
                    string[] ss = str1[a].Split('~');
                    string tt = ss[0];
                    string cp = ss[1];

                    DataTable dt = new DataTable();
                    dt = QblDs.Tables["SaleBill"].Clone();
                    DataRow[] dr = QblDs.Tables["SaleBill"].Select("Id =" + tt);
                    foreach (DataRow Drw in dr)
                    {
                        dt.ImportRow(Drw);
                    }

                    dv = new DataView(dt);
                    GlobalClass.prnt(dv, BillPath, btn_Print, cp);
                    a = a + 1;
                }

                // Resets the form once, after all orders have been printed.
                Clear();
        }



        /// <summary>
        /// Wraps a value in single quotes and doubles any quote inside it. For example a'b becomes
        /// 'a''b', and null is treated as "" and becomes ''.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        private static string[] SplitIdList(string ids)
        {
            string[] parts = (ids ?? "").Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = parts[i].Trim().Trim('\'');
            }
            return parts;
        }

        /// <summary>
        /// A double-click on the total cell opens the tax panel. Any other cell hides the panel and
        /// sends focus back to the cell at RIndex and CIndex. Any exception in the body is caught
        /// and ignored, so a stale or -1 index ends the handler quietly.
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



                    // This test runs after the possible focus move, so it sees the cell restored
                    // from RIndex and CIndex. When that cell is ColumnType, it opens SBatch for
                    // the row's sysprd and resets SelRowIndex and flag.
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnType"])
                    {

                        string ss = DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(ss);
                        SelRowIndex = 0;
                        flag = 0;
                    }


                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Finds the stock group chosen in cmbTax and stores its staxid and its display text in the
        /// row. It then recalculates the row through taxcal and returns focus to quantity, the same
        /// way the product pick does. At least one matching group row is needed, or dr[0] throws.
        /// </summary>
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            DataRow[] dr = GlobalDataTable.StockGroupDt.Select("StkGrpId = '" + cmbTax.SelectedValue.ToString() + "'");


            DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["staxid"];
            DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = cmbTax.Text;

            taxcal(DGV_PurOrd.CurrentRow.Index);
            panelTax.Visible = false;
            DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
            DGV_PurOrd.Focus();
        }

        /// <summary>
        /// Rebinds the combo each time it gains focus, filtered to the current branch and sorted by
        /// name, so the list shows StockGroupDt as it is at that moment. StkGrpId is the value that
        /// btnTaxOk_Click reads.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.StockGroupDt);
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "StkGrpName";
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "StkGrpId";
            cmbTax.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Builds a "header : FillWeight" list of the visible columns. It shows the growing list
        /// after each column and once more at the end.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int a = 0;
            string str = "";
            for (int i = 0; i < DGV_PurOrd.Columns.Count; i++)
            {
                if (DGV_PurOrd.Columns[i].Visible == true)
                {
                    str = str + "  ,  " + DGV_PurOrd.Columns[i].HeaderText + " : " + DGV_PurOrd.Columns[i].FillWeight.ToString() + "";
                    MessageBox.Show(str);
                }
            }
            a++;
            MessageBox.Show(str);
        }
        
        /// <summary>
        /// For each row: discount = ColumnQnty × ColumnDiscp, and total = (ColumnPRate × ColumnQnty
        /// − discount) × (1 + ColTxRt). With rate 10, qty 5, discp 1 and ColTxRt 0.05, the discount
        /// is 5, the taxable amount 45 and the total 47.25. Null cells convert to 0.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_PurOrd.Rows.Count; ++i)
            {
                double PRate = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                double Qnty = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                double DiscAmt = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value = DiscAmt;
                double DiscAmt1 = Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                double TaxAmt = (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value));
                // ColTxRt is used as a fraction, not a percentage, so 5% tax must be stored as
                // 0.05.
                double taxval = (PRate * Qnty) - DiscAmt;
                double Totval = (taxval) + ((PRate * Qnty) - DiscAmt) * TaxAmt;
                DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value = Totval;
            }
        }

        /// <summary>
        /// Closes the find view the same way as Escape does, but without calling Clear.
        /// </summary>
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        /// <summary>
        /// Key handling for the find box is left to the GlobalClass helpers, which work on the
        /// DGV_PurOrdF grid.
        /// </summary>
        private void txtFind_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_PurOrdF);
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind,DGV_PurOrdF);
        }

        /// <summary>
        /// Records the clicked cell so that a later double-click can send focus back to it. A
        /// header click stores -1 for the row, and the double-click handler's catch then absorbs
        /// the failing lookup.
        /// </summary>
        private void DGV_PurOrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_PurOrd.Rows.Count > 0)
            {
                CIndex = e.ColumnIndex;
                RIndex = e.RowIndex;
            }
        }
        #endregion
    }
}
