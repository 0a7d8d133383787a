/*
 * Restores the default grid column settings that a form keeps in the config table for the current
 * branch, and handles a few small control events. ReSetSaleClmSetting chooses a SQL batch by
 * SaleTypeV. The batch deletes the config rows for one vctype and branch, inserts a fixed set of
 * default rows, and may end with an update that turns on ColExDt. Sale types 1 and 16 both write
 * vctype 3, so whichever of them was reset last decides what is stored; type 3 writes vctype 10.
 * Double-clicking panelClmSet runs the reset and then SetClmWidth, in that order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using Fenlevio;
using RtnPrice;
using DevComponents.DotNetBar;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;
using System.Resources;
using System.Xml.Serialization;
using DevComponents.DotNetBar.Rendering;
using JioMoneyWinSDK;

namespace Fenlevio.Entry {
    public partial class UtilityBills : Form {
        /// <summary>
        /// Rebuilds the stored column setup for the current SaleTypeV and branch in a single
        /// ExecuteNonQuery call. Only sale types 1, 16 and 3 have a batch. For any other value the
        /// query stays empty and nothing is written, although OpenSqlCon has already been called.
        /// Each branch deletes before it inserts, so running the reset twice leaves one set of
        /// default rows rather than two.
        /// </summary>
        private void ReSetSaleClmSetting() {
            // Called first because the command further down is built on GlobalClassSqlSev.Sqlcon,
            // the shared connection, not on a connection created in this method.
            GlobalClassSqlSev.OpenSqlCon();
            string query = "";
            // Sale type 1 writes vctype 3 rows. In each column row, ColName names the grid column,
            // DisName holds its header text, active is 1 or 0, CLMSIZE holds a number (for example
            // 170 for ColPrdName) and clmord holds a position. Rows with an empty ColName store a
            // named setting in DisName with its number in CLMSIZE: RightWidth 500, RowHight 22 and
            // RowFont 9. The BillFormatName row keeps its value, 'salebill', in DisName with
            // CLMSIZE 0.
            if (this.SaleTypeV == 1) {
                query = "delete from config where vctype=3 and brnid=@brnid;" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSlno','SL.',1,@brnid,30,1,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPrdName','Product Name',1,@brnid,170,2,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPacking','Pack',1,@brnid,60,3,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPrdCode','Prd.Code',0,@brnid,72.41022,4,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBarcode','Barcode',0,@brnid,72.41022,5,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColType','Batch',1,@brnid,66.8402,6,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColRemarks','Remarks',0,@brnid,66.8402,7,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'Colhsncode','HSN',0,@brnid,66.8402,8,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColMRP','M.R.P',1,@brnid,38.99012,9,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColRate','Rate',1,@brnid,38.99012,10,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColQnty','Qnty',1,@brnid,33.4201,11,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColFree','Free',1,@brnid,33,12,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColDisc','Disc%',1,@brnid,40,13,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSDisc','S.Disc%',1,@brnid,40,14,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSdAmt','S.DisAmt',0,@brnid,38,15,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColDiscAmt','Disc.Amt',1,@brnid,65,16,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSplDisAmt','Spl.DiscAmt',0,@brnid,38.99012,17,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColTax','Tax Desc.',0,@brnid,100,10,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColTaxamt','TaxAmt',0,@brnid,40,19,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColNetAmt','Net.Amt',0,@brnid,40,20,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColAmount','Amount',1,@brnid,50.13015,21,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColUnit','Unit',0,@brnid,38.99012,22,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBox','Box',0,@brnid,38,23,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCase','Case',0,@brnid,38,24,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColLoose','Loose',0,@brnid,38,25,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSize','Size',0,@brnid,38,26,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColExDt','ExDt',0,@brnid,38,7,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCgst','CGST',0,@brnid,38,28,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSgst','SGST',0,@brnid,38,29,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColIgst','IGST',0,@brnid,38,30,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCess','CESS',0,@brnid,38,31,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBillNo','Bill.No',0,@brnid,38,32,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBillDate','Bill.Date',0,@brnid,38,33,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'BillFormatName','salebill',0,@brnid,0,34,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RightWidth',1,@brnid,500,35,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RowHight',1,@brnid,22,36,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RowFont',0,@brnid,9,37,0);";
            }
            else if (this.SaleTypeV == 16) {
                // Sale type 16 writes the same vctype 3 rows as type 1, so it replaces whatever
                // type 1 stored for this branch, and the reverse. The values differ from type 1 in
                // several places. BillFormatName is 'a1'. ColExDt is written with active 1.
                // ColDisc, ColDiscAmt, ColSDisc and RowHight are written with active 0. Colhsncode
                // sits at clmord 5 instead of 8.
                query = "delete from config where vctype=3 and brnid=@brnid;" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSlno','SL.',1,@brnid,30,1,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPrdName','Product Name',1,@brnid,170,2,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPacking','Pack',1,@brnid,60,3,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColPrdCode','Prd.Code',0,@brnid,72.41022,4,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBarcode','Barcode',0,@brnid,72.41022,5,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'Colhsncode','HSN',0,@brnid,66.8402,5,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColType','Batch',1,@brnid,66.8402,6,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColRemarks','Remarks',0,@brnid,66.8402,8,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColMRP','M.R.P',1,@brnid,38.99012,8,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColRate','Rate',1,@brnid,38.99012,10,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColQnty','Qnty',1,@brnid,33.4201,11,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColFree','Free',1,@brnid,33,18,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColDisc','Disc%',0,@brnid,40,19,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColDiscAmt','Disc.Amt',0,@brnid,65,20,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSDisc','S.Disc%',0,@brnid,40,29,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSdAmt','S.DisAmt',0,@brnid,38,30,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSplDisAmt','Spl.DiscAmt',0,@brnid,38.99012,35,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColTax','Tax Desc.',0,@brnid,100,10,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColTaxamt','TaxAmt',0,@brnid,40,18,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColNetAmt','Net.Amt',0,@brnid,40,19,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColAmount','Amount',1,@brnid,50.13015,20,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColUnit','Unit',0,@brnid,38.99012,21,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBox','Box',0,@brnid,38,22,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCase','Case',0,@brnid,38,23,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColLoose','Loose',0,@brnid,38,24,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSize','Size',0,@brnid,38,25,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColExDt','ExDt',1,@brnid,38,7,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCgst','CGST',0,@brnid,38,27,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColSgst','SGST',0,@brnid,38,28,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColIgst','IGST',0,@brnid,38,29,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColCess','CESS',0,@brnid,38,30,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBillNo','Bill.No',0,@brnid,38,30,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'ColBillDate','Bill.Date',0,@brnid,38,30,0);" +
                        "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'BillFormatName','a1',0,@brnid,0,0,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RightWidth',1,@brnid,500,29,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RowHight',0,@brnid,22,30,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (3,'','RowFont',0,@brnid,9,31,0);;";
            }
            else if (this.SaleTypeV == 3) {
                // Sale type 3 deletes and rewrites vctype 10 rather than 3, so the vctype 3 rows
                // shared by types 1 and 16 are left as they are. Most rows match the type 1
                // defaults. ColBillNo and ColBillDate are written with active 1, and the
                // BillFormatName row holds 'SaleRtn'.
                query = "delete from config where vctype=10 and brnid=@brnid;" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSlno','SL.',1,@brnid,30,1,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPrdName','Product Name',1,@brnid,170,2,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPacking','Pack',1,@brnid,60,3,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColPrdCode','Prd.Code',0,@brnid,72.41022,4,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBarcode','Barcode',0,@brnid,72.41022,5,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColType','Batch',1,@brnid,66.8402,6,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColRemarks','Remarks',0,@brnid,66.8402,7,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'Colhsncode','HSN',0,@brnid,66.8402,8,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColMRP','M.R.P',1,@brnid,38.99012,9,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColRate','Rate',1,@brnid,38.99012,10,1);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColQnty','Qnty',1,@brnid,33.4201,11,1);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColFree','Free',1,@brnid,33,12,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColDisc','Disc%',1,@brnid,40,13,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSDisc','S.Disc%',1,@brnid,40,14,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSdAmt','S.DisAmt',0,@brnid,38,15,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColDiscAmt','Disc.Amt',1,@brnid,65,16,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSplDisAmt','Spl.DiscAmt',0,@brnid,38.99012,17,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColTax','Tax Desc.',0,@brnid,100,10,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColTaxamt','TaxAmt',0,@brnid,40,18,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColNetAmt','Net.Amt',0,@brnid,40,19,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColAmount','Amount',1,@brnid,50.13015,20,1);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColUnit','Unit',0,@brnid,38.99012,21,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBox','Box',0,@brnid,38,22,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCase','Case',0,@brnid,38,23,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColLoose','Loose',0,@brnid,38,24,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSize','Size',0,@brnid,38,25,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColExDt','ExDt',0,@brnid,38,7,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCgst','CGST',0,@brnid,38,27,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColSgst','SGST',0,@brnid,38,28,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColIgst','IGST',0,@brnid,38,29,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColCess','CESS',0,@brnid,38,30,0);" +
                       "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBillNo','Bill.No',1,@brnid,38,30,0);" +
                       "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColBillDate','Bill.Date',1,@brnid,38,30,0);" +
                       "INSERT INTO config (Vctype,ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'BillFormatName','SaleRtn',0,@brnid,0,0,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'','RightWidth',1,@brnid,500,29,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'','RowHight',1,@brnid,22,30,0);" +
                       "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'','RowFont',0,@brnid,9,31,0);";
            }

            // An empty query means SaleTypeV matched none of the three branches. In that case no
            // command is created or run, and the expiry update below is skipped as well.
            if (query != "") {
                // This update is appended after the delete and the inserts, so it runs last and
                // overrides the active flag that the inserts just wrote for ColExDt. If it were
                // placed before the delete, its change would be wiped out. It only sets rows with
                // the vctype that was just reset: 10 for sale type 3, otherwise 3.
                if (GlobalClass.AllowExpiry) {
                    // Worked example: with SaleTypeV 3 this appends "update config set active=1
                    // where colname='ColExDt' and vctype=10 and brnid=@brnid;". For sale type 16
                    // the inserted ColExDt row already has active 1, so the update leaves it as it
                    // was. For type 1 it changes the inserted 0 to 1.
                    query = query + "update config set active=1 where colname='ColExDt' and vctype=" + (this.SaleTypeV == 3 ? "10" : "3") + " and brnid=@brnid;";
                }
                // The using block disposes only the command. Sqlcon is shared through
                // GlobalClassSqlSev and is neither opened here nor closed here.
                using (SqlCommand cmdssl = new SqlCommand(query, GlobalClassSqlSev.Sqlcon)) {
                    // Every @brnid in the batch refers to this one parameter, so the delete, each
                    // insert and the optional update all target the same branch. The value is
                    // passed as the string form of GlobalClass.GlobalBrID.
                    cmdssl.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    // The whole batch runs in this one call. The rows-affected count it returns is
                    // not used, so the caller gets no sign of how many rows were deleted or
                    // inserted.
                    cmdssl.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Double-clicking panelClmSet restores the defaults for the current sale type and then
        /// calls SetClmWidth. Because the reset comes first, SetClmWidth only runs after the new
        /// rows have been written. When SaleTypeV is not 1, 16 or 3, nothing is written but
        /// SetClmWidth is still called.
        /// </summary>
        private void panelClmSet_MouseDoubleClick(object sender, MouseEventArgs e) {
            ReSetSaleClmSetting();
            SetClmWidth();
        }

        /// <summary>
        /// Only the Enter key ('\r') is acted on here, by calling SaleInvGridFocus. e.Handled is
        /// never set, so every key, Enter included, still reaches the text box as usual.
        /// </summary>
        private void txtCustMobNo_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                SaleInvGridFocus();
            }
        }

        private void txtdsc_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Each double-click flips the Visible state of txtDfltPrintFlile: a hidden box is shown
        /// and a shown box is hidden.
        /// </summary>
        private void labelX10_DoubleClick(object sender, EventArgs e) {
            if (txtDfltPrintFlile.Visible == false) {
                txtDfltPrintFlile.Visible = true;
            }
            else {
                txtDfltPrintFlile.Visible = false;
            }
        }
    }
}
