/*
 * Restores the SalesInLoose form's column settings for the current branch to built-in defaults,
 * and handles a few small events of the form. ReSetSaleClmSetting picks one of three fixed SQL
 * batches by SaleTypeV. Each batch deletes the branch's rows from config and inserts default rows,
 * and runs over the shared GlobalClassSqlSev connection with the branch id from
 * GlobalClass.GlobalBrID. Double-clicking panelClmSet runs the reset and then calls SetClmWidth.
 * The BillFormat row under vctype 30 is shared state: the reset writes 'locbil' into its DisName,
 * while leaving txtDfltPrintFlile stores the typed name in that row and in
 * GlobalClass.CommonLocalSaleBillFormatName. The other handlers move focus on Enter, toggle the
 * print-file box and keep btnEwayBill's visibility in step with PanelFind.
 */
using Microsoft.Office.Interop.Excel;
using RtnPrice;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Speech.Synthesis;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.OleDb;
using System.Web;
using Newtonsoft.Json;
using System.Management;
using System.Web.Script.Serialization;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Rebuilds the branch's config rows for the current SaleTypeV as a single SQL batch: first
        /// deletes, then one INSERT per column. Each row sets ColName, DisName, active (1 or 0),
        /// CLMSIZE, clmord and clmlck. For example, with SaleTypeV 1 the batch deletes every vctype
        /// 30 row for the branch and inserts 35 rows. Twelve of them have active 1. Five have
        /// clmlck 1: ColSlno, ColPrdName, ColQnty, ColAmount and BillFormat.
        /// </summary>
        private void ReSetSaleClmSetting()
        {
            // Called before the command is built, so the shared Sqlcon passed to SqlCommand at the
            // end of the method is ready to execute.
            GlobalClassSqlSev.OpenSqlCon();
            // Stays empty unless SaleTypeV matches one of the three branches below; that empty
            // value is what the check before execution tests.
            string strCon = "";
            // SaleTypeV selects both the vctype that is rewritten and the default layout. Types 1
            // and 16 both rewrite vctype 30 but with different rows; type 3 rewrites vctype 10.
            if (SaleTypeV == 1)
            {
                // The delete comes first in the same batch so the inserts replace the branch's
                // vctype 30 rows rather than adding another copy of each one. The BillFormat row
                // is among those deleted and is reinserted with DisName 'locbil'. Any name saved
                // from txtDfltPrintFlile is therefore lost in the table.
                strCon = "delete from config where vctype=30 and brnid=@BrnId;" + 
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSlno','SL.',1,@BrnId,30,1,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPrdName','Product Name',1,@BrnId,170,2,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPacking','Pack',1,@BrnId,60,3,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPrdCode','Prd.Code',0,@BrnId,72.41022,4,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBarcode','Barcode',0,@BrnId,72.41022,5,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColType','Batch',1,@BrnId,66.8402,6,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColRemarks','Remarks',0,@BrnId,66.8402,7,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'Colhsncode','HSN',0,@BrnId,66.8402,8,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColMRP','M.R.P',1,@BrnId,38.99012,9,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColRate','Rate',1,@BrnId,38.99012,10,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColQnty','Qnty',1,@BrnId,33.4201,12,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColFree','Free',1,@BrnId,33,13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColDisc','Disc%',1,@BrnId,40,13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSDisc','S.Disc%',1,@BrnId,40,14,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSdAmt','S.DisAmt',0,@BrnId,38,15,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColDiscAmt','Disc.Amt',1,@BrnId,38.99012,16,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSplDisAmt','Spl.DiscAmt',0,@BrnId,38.99012,17,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColTax','Tax Desc.',0,@BrnId,100,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColTaxamt','TaxAmt',0,@BrnId,40,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColNetAmt','Net.Amt',0,@BrnId,40,19,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColAmount','Amount',1,@BrnId,50.13015,20,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColUnit','Unit',0,@BrnId,38.99012,21,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBox','Box',0,@BrnId,38,22,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCase','Case',0,@BrnId,38,23,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColLoose','Loose',0,@BrnId,38,24,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSize','Size',0,@BrnId,38,25,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColExDt','ExDt',0,@BrnId,38,26,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCgst','CGST',0,@BrnId,38,27,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSgst','SGST',0,@BrnId,38,28,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColIgst','IGST',0,@BrnId,38,29,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCess','CESS',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBillNo','Bill.No',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBillDate','Bill.Date',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'BillFormat','locbil',0,@BrnId,38,0,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColMargin','Margin',0,@BrnId,60,39,0);";
            }
            else if (SaleTypeV == 16)
            {
                // Same 35 rows under vctype 30 as type 1, with a different layout. ColExDt is
                // switched on and moved to clmord 7, between Batch (6) and Remarks (8). Disc%,
                // Disc.Amt and S.Disc% are switched off, with orders 19, 20 and 29. HSN moves to
                // order 5. That leaves 10 active rows instead of 12.
                strCon = "delete from config where vctype=30 and brnid=@BrnId;" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSlno','SL.',1,@BrnId,30,1,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPrdName','Product Name',1,@BrnId,170,2,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPacking','Pack',1,@BrnId,60,3,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColPrdCode','Prd.Code',0,@BrnId,72.41022,4,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBarcode','Barcode',0,@BrnId,72.41022,5,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'Colhsncode','HSN',0,@BrnId,66.8402,5,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColType','Batch',1,@BrnId,66.8402,6,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColRemarks','Remarks',0,@BrnId,66.8402,8,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColMRP','M.R.P',1,@BrnId,38.99012,8,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColRate','Rate',1,@BrnId,38.99012,10,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColQnty','Qnty',1,@BrnId,33.4201,12,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColFree','Free',1,@BrnId,33,13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColDisc','Disc%',0,@BrnId,40,19,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColDiscAmt','Disc.Amt',0,@BrnId,38.99012,20,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSDisc','S.Disc%',0,@BrnId,40,29,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSdAmt','S.DisAmt',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSplDisAmt','Spl.DiscAmt',0,@BrnId,38.99012,35,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColTax','Tax Desc.',0,@BrnId,100,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColTaxamt','TaxAmt',0,@BrnId,40,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColNetAmt','Net.Amt',0,@BrnId,40,19,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColAmount','Amount',1,@BrnId,50.13015,20,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColUnit','Unit',0,@BrnId,38.99012,21,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBox','Box',0,@BrnId,38,22,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCase','Case',0,@BrnId,38,23,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColLoose','Loose',0,@BrnId,38,24,0);" + 
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSize','Size',0,@BrnId,38,25,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColExDt','ExDt',1,@BrnId,38,7,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCgst','CGST',0,@BrnId,38,27,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColSgst','SGST',0,@BrnId,38,28,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColIgst','IGST',0,@BrnId,38,29,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColCess','CESS',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBillNo','Bill.No',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColBillDate','Bill.Date',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'BillFormat','locbil',0,@BrnId,38,0,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'ColMargin','Margin',0,@BrnId,60,39,0);";
            }
            else if (SaleTypeV == 3)
            {
                // The wholesale branch (SaleTypeV 3) deletes and rewrites the vctype 10 rows,
                // its ColMargin row included, and the one BillFormat row, which every sale type
                // reads under vctype 30.
                strCon = "delete from config where vctype=10 and brnid=@BrnId;delete from config where vctype=30 and ColName='BillFormat' and brnid=@BrnId;" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSlno','SL.',1,@BrnId,30,1,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPrdName','Product Name',1,@BrnId,170,2,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPacking','Pack',1,@BrnId,60,3,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPrdCode','Prd.Code',0,@BrnId,72.41022,4,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBarcode','Barcode',0,@BrnId,72.41022,5,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColType','Batch',1,@BrnId,66.8402,6,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColRemarks','Remarks',0,@BrnId,66.8402,7,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'Colhsncode','HSN',0,@BrnId,66.8402,8,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColMRP','M.R.P',1,@BrnId,38.99012,9,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColRate','Rate',1,@BrnId,38.99012,10,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColQnty','Qnty',1,@BrnId,33.4201,12,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColFree','Free',1,@BrnId,33,13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColDisc','Disc%',1,@BrnId,40,13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSDisc','S.Disc%',1,@BrnId,40,14,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSdAmt','S.DisAmt',0,@BrnId,38,15,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColDiscAmt','Disc.Amt',1,@BrnId,38.99012,16,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSplDisAmt','Spl.DiscAmt',0,@BrnId,38.99012,17,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColTax','Tax Desc.',0,@BrnId,100,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColTaxamt','TaxAmt',0,@BrnId,40,18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColNetAmt','Net.Amt',0,@BrnId,40,19,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColAmount','Amount',1,@BrnId,50.13015,20,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColUnit','Unit',0,@BrnId,38.99012,21,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBox','Box',0,@BrnId,38,22,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCase','Case',0,@BrnId,38,23,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColLoose','Loose',0,@BrnId,38,24,0);" + 
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSize','Size',0,@BrnId,38,25,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColExDt','ExDt',0,@BrnId,38,26,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCgst','CGST',0,@BrnId,38,27,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSgst','SGST',0,@BrnId,38,28,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColIgst','IGST',0,@BrnId,38,29,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCess','CESS',0,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBillNo','Bill.No',1,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBillDate','Bill.Date',1,@BrnId,38,30,0);" +
                "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (30,'BillFormat','locbil',0,@BrnId,38,0,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColMargin','Margin',0,@BrnId,60,39,0);";
            }
            // With any SaleTypeV other than 1, 16 or 3, no SQL is sent and the existing config
            // rows stay as they were. The connection has still been opened.
            if (strCon != "")
            {
                // All deletes and inserts travel as one command text on the shared connection, so
                // they run in one round trip in the order they were concatenated.
                SqlCommand cmd = new SqlCommand(strCon, GlobalClassSqlSev.Sqlcon);
                // A single parameter serves every @BrnId in the batch, both in the deletes and in
                // each insert. The branch id is converted to a string before binding.
                cmd.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                // The affected-row count is ignored. For type 3 the batch yields 34 vctype 10 rows
                // plus the one BillFormat row under vctype 30.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Double-clicking the column settings panel resets the columns to their defaults.
        /// </summary>
        private void panelClmSet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The config rows are rewritten before SetClmWidth runs. Reversing the two calls would
            // run SetClmWidth ahead of the reset.
            ReSetSaleClmSetting();
            // Called only after the reset batch has executed on the shared connection.
            SetClmWidth();
        }

        /// <summary>
        /// Lets the user jump from the customer mobile number box to the invoice grid with the
        /// Enter key.
        /// </summary>
        private void txtCustMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is acted on. e.Handled is left unset, so every key, Enter included, still
            // reaches the text box as usual.
            if (e.KeyChar == (char)Keys.Enter) 
            {
                // Moves the user into the sale invoice grid so item entry can follow the mobile
                // number without a mouse click.
                SaleInvGridFocus(); 
            }
        }

        private void txtdsc_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking this label is the only way shown here to show or hide the default print
        /// file box.
        /// </summary>
        private void labelX10_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click flips the box's current visibility: hidden becomes shown, and
            // shown becomes hidden.
            if (!txtDfltPrintFlile.Visible)
            {
                // Once shown, the box can be edited, and leaving it saves the name through
                // txtDfltPrintFlile_Leave.
                txtDfltPrintFlile.Visible = true;
            }
            else
            {
                // Hiding the box does not undo a name already saved when focus left it.
                txtDfltPrintFlile.Visible = false;
            }
        }

        /// <summary>
        /// Saves the typed bill format name to the branch's BillFormat row under vctype 30, the row
        /// that ReSetSaleClmSetting writes as 'locbil'. It also keeps the in-memory global in step
        /// with that row.
        /// </summary>
        private void txtDfltPrintFlile_Leave(object sender, EventArgs e)
        {
            // The text is trimmed first, so blank or whitespace-only text saves nothing and leaves
            // both the table and the global unchanged. For example, "  inv1 " is stored as "inv1".
            if (txtDfltPrintFlile.Text.Trim()!="")
            {
                // OpenSqlCon is not called here, so the shared connection must already be open
                // when focus leaves the box. ExecuteNonQuery throws on a closed connection.
                SqlCommand cmd = new SqlCommand("update config set DisName=@DisName where brnid=@BrnId and Colname= 'BillFormat' and vctype=30", GlobalClassSqlSev.Sqlcon);
                // The same trimmed text is used for the table value and for the global, so the two
                // match after a save.
                cmd.Parameters.AddWithValue("@DisName", txtDfltPrintFlile.Text.Trim());
                // The branch id is bound as a string, in the same way ReSetSaleClmSetting binds
                // it, so the update targets the same branch's BillFormat row.
                cmd.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                // If the branch has no BillFormat row, the update affects zero rows without an
                // error. The global below is still set.
                cmd.ExecuteNonQuery();
                // Updates the in-memory format name for the rest of the session, whether or not
                // the update matched a row.
                GlobalClass.CommonLocalSaleBillFormatName = txtDfltPrintFlile.Text.Trim();
            }
           
        }

        /// <summary>
        /// Keeps btnEwayBill's visibility tied to the find panel, so the button can only be seen
        /// while PanelFind is visible.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            // Reads PanelFind's visibility after the change, so showing and hiding both pass
            // through here.
            if (PanelFind.Visible)
            {
                // The button is shown only while the find panel is visible.
                btnEwayBill.Visible = true;
            }
            else
            {
                // Hiding the find panel also hides the button, so it cannot be reached from the
                // rest of the form.
                btnEwayBill.Visible = false;
            }
        }
           
    }
}
