/*
 * Copies project settings from the in-memory PrjSetDt table into static GlobalClass fields, and
 * adds a default database row for any setting that has none. PrjSettingCall works through a fixed
 * list of setting names. For each name it filters PrjSetDt by sname, reads the active, paths, slno
 * or Val columns into one or more globals, and, when no row matched, appends an insert with
 * default values to one SQL batch string. After the last name, a non-empty batch runs once on the
 * shared GlobalClassSqlSev.Sqlcon connection, and PrjSetDt is then reloaded for both the branch id
 * and the company id. PrjSetDt must already be filled before the call, and every global is read
 * from it before any seeding happens.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio
{
    internal static partial class GlobalClass
    {
        /// <summary>
        /// Every setting block has the same shape: filter rows by name, apply them to globals, set
        /// i to 1 if any row was seen, and append a default insert if none was. The blocks are
        /// independent except where two of them write the same global (SendVcType, KeepRecords),
        /// and there the later block decides. On a repeat call the table is read again, but most
        /// flags below are only ever set to true here. A flag turned on by an earlier call
        /// therefore stays on even if its row has since become inactive.
        /// </summary>
        public static void PrjSettingCall()
        {
            // Only these flags are forced back to false before reading, and every other global
            // keeps its previous value when its row is missing, inactive or unreadable. For
            // example, AllowMultiRate drops to false on each call and rises again only for an
            // active row. UpdUsrPrdCode is not reset here, so it keeps a true from an earlier
            // call.
            GlobalClass.AllowMultiRate = false;
            GlobalClass.ShowLblBill = false;
            GlobalClass.AllowSaleAddNote = false;
            GlobalClass.AllowPurchase2Sale = false;
            // No block below assigns PurchaseSchemDisc, so it is false when this method returns;
            // its block only checks that the row exists.
            GlobalClass.PurchaseSchemDisc = false;
            GlobalClass.AllowSmanInfo = false;
            GlobalClass.ActiveJioMoney = false;
            GlobalClass.AllowNegStk = false;
            GlobalClass.ShowBatches = false;
            GlobalClass.AutoUploadSalesInNewDate = false;
            GlobalClass.Qnty2AddRow = false;
            GlobalClass.ShowKot = false;
            GlobalClass.ShowMrpOnPos = false;
            GlobalClass.AllowSrvWithMaster = false;
            GlobalClass.ActiveMultiCompany = false;
            GlobalClass.AlowFarma = false;
            GlobalClass.AllowExpiry = false;
            GlobalClass.OwnSmsLink = false;

            // i records whether the current name matched at least one row and is set back to 0
            // before each block. sql collects the inserts for all missing names, each starting
            // with a semicolon so they chain into one command text.
            int i = 0; string sql = "";
            // DataTable.Select with a filter expression returns the matching rows as an array,
            // which is empty when nothing matches, so the foreach body runs once per row and not
            // at all for a missing setting. PrjSetDt is filled for both the branch id and the
            // company id, so one name can match two rows, and for plain value copies the later row
            // in table order wins.
            DataRow[] result = GlobalDataTable.PrjSetDt.Select("sname ='Common Sale Bill'");
            foreach (DataRow dr in result)
            {
                // A null database value reads back through ToString as an empty string, so this
                // empty check also covers a null paths. The format name is taken whenever paths is
                // filled, whatever active holds.
                if (dr["paths"].ToString().ToString() != "") { GlobalClass.CommonSaleBillFormatName = dr["paths"].ToString(); }
                i = 1;
            }
            // The seed is written for the current branch only, because @brnid is the single
            // parameter bound to the batch. The global is not updated from the seed in this call,
            // so CommonSaleBillFormatName keeps its prior value until the next call reads the new
            // row.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'1','Common Sale Bill','SaleBill.rpt','1')"; }

            i = 0;
            // Like several later blocks (Common Purchase Order, PurchaseSchemDisc, SaleBarcode,
            // ShowPartyEmail, TaxInvWithoutTin, OrderBillWithRack), this one sets no global and
            // only makes sure the row exists in PrjSet.
            result = GlobalDataTable.PrjSetDt.Select("sname ='Common Challan Bill'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'2','Common Challan Bill','sbHll.rpt','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SecondSaleBillPrint'");
            foreach (DataRow dr in result)
            {
                // An active row turns the second print on and takes its report name from Paths. An
                // inactive row blanks the name but does not set SecondSaleBillPrint back to false,
                // so a true from an earlier call remains.
                if (dr["active"].ToString() == "1")
                {
                    GlobalClass.SecondSaleBillPrint = true;
                    // Paths resolves to the selected paths column because DataRow lookup by column
                    // name falls back to a case-insensitive match.
                    if (dr["Paths"].ToString() != "") { GlobalClass.SecondSaleBillName = dr["Paths"].ToString(); } else { GlobalClass.SecondSaleBillName = ""; }
                }
                else
                {
                    GlobalClass.SecondSaleBillName = "";
                }
                i = 1;
            }
            // This insert lists no slno column, so slno gets no value from the statement. It
            // stores "0" in Paths with the row inactive.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,Paths,active)values(@brnid,'SecondSaleBillPrint','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ChallanToSale'");
            foreach (DataRow dr in result)
            {
                // ChallanToSaleRpt changes only for an active row with a non-empty paths. An
                // active row with an empty paths turns the flag on but keeps the previous report
                // name.
                if (dr["active"].ToString() == "1")
                {
                    GlobalClass.ChallanToSale = true;
                    if (dr["paths"].ToString() != "") { GlobalClass.ChallanToSaleRpt = dr["paths"].ToString(); }
                }
                i = 1;
            }
            // The seed is inactive with Ch1 in paths, so the flag stays as it was until the row is
            // activated.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ChallanToSale','Ch1','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='Update User Product Code'");
            foreach (DataRow dr in result)
            {
                // UpdUsrPrdCode is not in the reset list and is only ever set to true here, so
                // switching the row to inactive does not clear a true already held from an earlier
                // call.
                if (dr["active"].ToString() == "1") { GlobalClass.UpdUsrPrdCode = true;}
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','Update User Product Code','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowPosNextBatch'");
            foreach (DataRow dr in result)
            {
                // ShowPosNextBatch follows the same one-way rule: an active row sets it, and
                // nothing in this method clears it.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowPosNextBatch = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowPosNextBatch','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowPosMembership'");
            foreach (DataRow dr in result)
            {
                // With a branch row and a company row for AllowPosMembership, either one being
                // active is enough to turn it on.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowPosMembership = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowPosMembership','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='Common Purchase Order'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'11','Common Purchase Order','PurOrd_murare.rpt','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowSmanInfo'");
            foreach (DataRow dr in result)
            {
                // AllowSmanInfo was reset at the top, so after this block it reflects only the
                // current rows: true exactly when some matching row is active.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowSmanInfo = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowSmanInfo','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ActiveJioMoney'");
            foreach (DataRow dr in result)
            {
                // Reset at the top and seeded inactive, so on a branch with no row this flag ends
                // the call false.
                if (dr["active"].ToString() == "1") { GlobalClass.ActiveJioMoney = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ActiveJioMoney','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='MultiTab'");
            foreach (DataRow dr in result)
            {
                // MultiTab is not reset at the top, so its value after the call can come from an
                // earlier call as well as from the current rows.
                if (dr["active"].ToString() == "1") { GlobalClass.MultiTab = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','MultiTab','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='POSBillPreview'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.POSBillPreview = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','POSBillPreview','','0')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowLabourBill'");
            foreach (DataRow dr in result)
            {
                // An active labour-bill row also sets SendVcType to 101. The ActiveQPanel block
                // runs later and writes 102 whenever its row exists. With both rows present and
                // ShowLabourBill active, SendVcType ends as 102 while ShowLblBill stays true.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowLblBill = true; GlobalClass.SendVcType = 101; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowLabourBill','','0')"; }


           
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SalesAdditionalNote'");
            foreach (DataRow dr in result)
            {
                // AllowSaleAddNote was reset at the top, so an inactive or missing row leaves it
                // false.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowSaleAddNote = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SalesAdditionalNote','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowMultiRate'");
            foreach (DataRow dr in result)
            {
                // AllowMultiRate is set only from an active row, and the reset at the top means
                // the previous call's value does not carry over.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowMultiRate = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowMultiRate','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ActiveQPanel'");
            foreach (DataRow dr in result)
            {
                // SendVcType becomes 102 for any ActiveQPanel row, active or not, because this
                // block never reads the active column.
                GlobalClass.SendVcType = 102;
                i = 1;
            }
            // The seed is active, but it is only written to the database. SendVcType is therefore
            // untouched in the call that creates the row, and the next call finds the row and sets
            // 102.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ActiveQPanel','','1')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseSchemDisc'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','PurchaseSchemDisc','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatches'");
            foreach (DataRow dr in result)
            {
                // On a branch with no ShowBatches row, this call leaves ShowBatches false from the
                // reset and seeds the row active. The following call then turns it on.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowBatches = true; }
                i = 1;
            }
            // This insert omits slno and paths, so those columns get no value from the statement.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'ShowBatches','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatchesPurchase'");
            foreach (DataRow dr in result)
            {
                // ShowBatchesPurchase is not reset and is seeded inactive, so a new branch keeps
                // whatever value the global already held.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowBatchesPurchase = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'ShowBatchesPurchase','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatchesPurchaseReturn'");
            foreach (DataRow dr in result)
            {
                // This block clears rather than sets: only an explicit "0" turns
                // ShowBatchesPurchaseReturn off, and any other value, including "1", leaves the
                // flag as it was. A missing row is seeded active, which also causes no change
                // here.
                if (dr["active"].ToString() == "0") { GlobalClass.ShowBatchesPurchaseReturn = false; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'ShowBatchesPurchaseReturn','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='LockStockAdjust'");
            foreach (DataRow dr in result)
            {
                // LockStockAdjust goes true only for an active row and is never cleared in this
                // method.
                if (dr["active"].ToString() == "1") { GlobalClass.LockStockAdjust = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'LockStockAdjust','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='FormulaSaleRateRoundOff'");
            foreach (DataRow dr in result)
            {
                // FormulaSaleRateRoundOff follows the same one-way rule, with a seed that is
                // inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.FormulaSaleRateRoundOff = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'FormulaSaleRateRoundOff','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SalesPosFixedDisc'");
            foreach (DataRow dr in result)
            {
                // An active row turns the fixed discount on and keeps its Paths text as the value,
                // using "0" when Paths is empty. An inactive row only resets the value to "0" and
                // leaves the flag unchanged. The value stays a string, and this method never
                // parses it.
                if (dr["active"].ToString() == "1") { GlobalClass.SalesPosFixedDisc = true;
                    if (dr["Paths"].ToString() != "") { GlobalClass.SalesPosFixedDiscValue = dr["Paths"].ToString(); } else { GlobalClass.SalesPosFixedDiscValue = "0"; }
                }
                else
                { GlobalClass.SalesPosFixedDiscValue = "0"; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,Paths,active)values(@brnid,'SalesPosFixedDisc','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoUploadSalesInNewDate'");
            foreach (DataRow dr in result)
            {
                // AutoUploadSalesInNewDate was reset at the top, so it is true only while a
                // current row is active.
                if (dr["active"].ToString() == "1") { GlobalClass.AutoUploadSalesInNewDate = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'AutoUploadSalesInNewDate','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='GarmentPos'");
            foreach (DataRow dr in result)
            {
                // GarmentPos is set one way only and is separate from the GarmentSetup flag read
                // further down.
                if (dr["active"].ToString() == "1") { GlobalClass.GarmentPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'GarmentPos','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='OrderBaloon'");
            foreach (DataRow dr in result)
            {
                i = 1;
                // 1.ToString() yields "1", so this is the usual test. Unlike most blocks,
                // SendOrdVal is written on every matching row, 1 when active and 0 otherwise, so a
                // row switched to inactive does turn it off.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.SendOrdVal = 1; } else { GlobalClass.SendOrdVal = 0; }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','OrderBaloon','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='UpdateApplication'");
            foreach (DataRow dr in result)
            {
                i = 1;
                // SendAppVal follows the same two-way rule as SendOrdVal. With two matching rows,
                // the later row's state is the one kept.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.SendAppVal = 1; } else { GlobalClass.SendAppVal = 0; }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','UpdateApplication','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='BarCodeMrpDecimal'");
            foreach (DataRow dr in result)
            {
                i = 1;
                // The decimal count comes from slno, not paths, and Convert.ToInt32 on the column
                // object throws for a null or non-numeric slno. The seed puts 2 in slno but stays
                // inactive, so BarCodeMrpDecimal keeps its prior value until the row is activated.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.BarCodeMrpDecimal = Convert.ToInt32(dr["slno"]); }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'2','BarCodeMrpDecimal','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowPurchase2Sale'");
            foreach (DataRow dr in result)
            {
                i = 1;
                // AllowPurchase2Sale was reset at the top, so it is true only when a current row
                // is active.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.AllowPurchase2Sale = true; }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'AllowPurchase2Sale','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='QuickBarcodeScan'");
            foreach (DataRow dr in result)
            {
                i = 1;
                // QuickBarcodeScan is not reset, so a true from an earlier call survives an
                // inactive row.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.QuickBarcodeScan = true; }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,active)values(@brnid,'QuickBarcodeScan','0')"; }

            
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='BackupLocalDb'");
            foreach (DataRow dr in result)
            {
                // Like ShowBatchesPurchaseReturn, only an explicit "0" clears BackupLocalDb. The
                // seed is active with paths "0", so a newly seeded branch keeps the flag's
                // existing value.
                if (dr["active"].ToString() == 0.ToString()) { GlobalClass.BackupLocalDb = false; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'BackupLocalDb','0','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SaleBarcode'");
            foreach (DataRow dr in result)
            {
                // Only existence is checked here, and the row is seeded with paths "0" and active
                // "0".
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'SaleBarcode','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowPartyEmail'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ShowPartyEmail','0','0')"; }


            //ShowKot    
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowKot'");
            foreach (DataRow dr in result)
            {
                // ShowKot is one of the flags reset at the top, so it follows the current rows
                // only.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowKot = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ShowKot','','0')"; }


            //ShowMrpOnPos    
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowMrpOnPos'");
            foreach (DataRow dr in result)
            {
                // ShowMrpOnPos is reset at the top as well, so an inactive row leaves it false.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowMrpOnPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ShowMrpOnPos','','0')"; }

            //ActiveGodown 
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ActiveGodown'");
            foreach (DataRow dr in result)
            {
                // ActiveGodown is not reset, so once true it stays true across calls even if the
                // row becomes inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.ActiveGodown = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ActiveGodown','0','0')"; }


            //AllowSrvWithMaster
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowSrvWithMaster'");
            foreach (DataRow dr in result)
            {
                // AllowSrvWithMaster is reset at the top and seeded active. The call that seeds
                // the row leaves it false, and the next call turns it on.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.AllowSrvWithMaster = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'AllowSrvWithMaster','0','1')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowNegativeStock'");
            foreach (DataRow dr in result)
            {
                // The row is named AllowNegativeStock while the global it drives is AllowNegStk,
                // so edits to the PrjSet table must use the row name.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.AllowNegStk = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'AllowNegativeStock','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ActiveMultiCompany'");
            foreach (DataRow dr in result)
            {
                // ActiveMultiCompany is reset and seeded active in the same way as
                // AllowSrvWithMaster.
                if (dr["active"].ToString() == 1.ToString()) { GlobalClass.ActiveMultiCompany = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ActiveMultiCompany','0','1')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='Qnty2AddRow'");
            {
                // The extra braces around this foreach only form a nested scope and do not change
                // behaviour.
                foreach (DataRow dr in result)
                {
                    if (dr["active"].ToString() == "1") { GlobalClass.Qnty2AddRow = true; }
                    i = 1;
                }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'Qnty2AddRow','0','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowProductPhoto'");
            {
                foreach (DataRow dr in result)
                {
                    // AllowProductPhoto is set one way only and is seeded inactive with an empty
                    // paths.
                    if (dr["active"].ToString() == "1") { GlobalClass.AllowProductPhoto = true; }
                    i = 1;
                }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'AllowProductPhoto','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='TaxInvWithoutTin'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'TaxInvWithoutTin','0','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='OrderBillWithRack'");
            foreach (DataRow dr in result)
            {
                i = 1;
            }
            // This row is seeded with a report file name in paths, but no global is read from it
            // here.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'OrderBillWithRack','OrdBillWithRack.rpt','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowExpiry'");
            {
                foreach (DataRow dr in result)
                {
                    // AllowExpiry is reset at the top, so it reflects only the current rows.
                    if (dr["active"].ToString() == "1") { GlobalClass.AllowExpiry = true; }
                    i = 1;
                }
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'AllowExpiry','0','0')"; }

            //AllowPharmacy
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowPharmacy'");
            foreach (DataRow dr in result)
            {
                // The setting row is named AllowPharmacy while the global it turns on is
                // AlowFarma. AlowFarma is reset at the top, so it is true only when an active row
                // exists now.
                if (dr["active"].ToString() == "1") { GlobalClass.AlowFarma = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowPharmacy','','0')"; }


            //KeepRecords
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='KeepRecordsLocally'");
            foreach (DataRow dr in result)
            {
                // KeepRecords is turned on by either this row or the ExportPurchase row further
                // down. Neither block sets it false and it is not reset, so it ends true when
                // either row is active or when it was already true.
                if (dr["active"].ToString() == "1") { GlobalClass.KeepRecords = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','KeepRecordsLocally','','0')"; }


            //LoginReportView
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='LoginReportView'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.LoginReportView = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','LoginReportView','','0')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DeleteSrvCsvFile'");
            foreach (DataRow dr in result)
            {
                // DeleteSrvCsvFile is set one way only; its seed carries placeholder text in paths
                // that this block never reads.
                if (dr["active"].ToString() == "1") { GlobalClass.DeleteSrvCsvFile = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DeleteSrvCsvFile','Path','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DisplayPRateInSales'");
            foreach (DataRow dr in result)
            {
                // Unlike most blocks, this one writes both states: "1" sets the flag, "0" clears
                // it, and any other active value leaves it as it was. The seed is active, so the
                // call after seeding turns it on.
                if (dr["active"].ToString() == "1") { GlobalClass.DisplayPRateInSales = true; }
                else if (dr["active"].ToString() == "0") { GlobalClass.DisplayPRateInSales = false; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DisplayPRateInSales','','1')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ExportPurchase'");
            foreach (DataRow dr in result)
            {
                // This is the second source of KeepRecords. An active ExportPurchase row sets it
                // even when KeepRecordsLocally is inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.KeepRecords = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ExportPurchase','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowDoctorName'");
            foreach (DataRow dr in result)
            {
                // ShowDoctorName is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowDoctorName = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowDoctorName','','0')"; }


            //RowFilterRange 
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='RowFilterRange'");
            foreach (DataRow dr in result)
            {
                // When the row is active, the range text comes from Paths, with "200" used for an
                // empty value. It stays a string and is not parsed here, and an inactive row
                // leaves RowFilterRange untouched.
                if (dr["active"].ToString() == "1") { GlobalClass.RowFilterRange = dr["Paths"].ToString();
                    if (GlobalClass.RowFilterRange == "") { GlobalClass.RowFilterRange = "200"; }
                }
                
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','RowFilterRange','','0')"; }


            //OwnSmsLink

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='OwnSmsLink'");
            foreach (DataRow dr in result)
            {
                // An active row turns the link on and copies paths into OwnSmsMessage and slno
                // into OwnSmsLinkType, both as strings. An inactive row leaves both strings at
                // their previous values, and OwnSmsLink stays false from the reset.
                if (dr["active"].ToString() == "1") { GlobalClass.OwnSmsLink = true;
                    GlobalClass.OwnSmsMessage = dr["paths"].ToString();
                    GlobalClass.OwnSmsLinkType = dr["slno"].ToString();
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','OwnSmsLink','','0')"; }

            //SmsLastText 
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SmsLastText'");
            foreach (DataRow dr in result)
            {
                // The ordinal comparison repeats the Select filter but is case-sensitive, so it
                // accepts only a row whose sname has exactly this spelling. SmsLastText is read
                // whatever active holds.
                if (dr["sname"].ToString() == "SmsLastText")
                {
                    GlobalClass.SmsLastText = dr["paths"].ToString();
                }

                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SmsLastText','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoScheme'");
            foreach (DataRow dr in result)
            {
                // AutoScheme is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.AutoScheme = true;}
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoScheme','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoBackupDaily'");
            foreach (DataRow dr in result)
            {
                // AutoBackupDaily is seeded active with the text none in paths. The call that
                // seeds the row does not set the flag, and the next call does.
                if (dr["active"].ToString() == "1") { GlobalClass.AutoBackupDaily = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoBackupDaily','none','1')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='EachScanEachRow'");
            foreach (DataRow dr in result)
            {
                // EachScanEachRow, AutoPrintPos and ShowMrpPrdSrchInPos all follow the one-way
                // pattern with inactive seeds.
                if (dr["active"].ToString() == "1") { GlobalClass.EachScanEachRow = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'EachScanEachRow','0','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoPrintPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AutoPrintPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'AutoPrintPos','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowMrpPrdSrchInPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowMrpPrdSrchInPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'ShowMrpPrdSrchInPos','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PurchQntyDecial'");
            foreach (DataRow dr in result)
            {
                // PurchQntyDecial is a plain flag, unlike the sales and POS quantity settings
                // below, which also carry a number in paths.
                if (dr["active"].ToString() == "1") { GlobalClass.PurchQntyDecial = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PurchQntyDecial','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SalesQntyDecial'");
            foreach (DataRow dr in result)
            {
                // Here an active row supplies an integer from paths instead of a flag. An empty or
                // non-numeric paths on an active row makes Convert.ToInt32 throw FormatException,
                // which leaves this method before the batch runs.
                if (dr["active"].ToString() == "1") { GlobalClass.SalesQntyDecial = Convert.ToInt32(dr["paths"].ToString()); }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'SalesQntyDecial','0','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PosQntyDecial'");
            foreach (DataRow dr in result)
            {
                // An active row turns decimal POS quantities on and takes the number of places to
                // display from paths. The seed stores 3 there, so activating a seeded row without
                // editing it gives 3 places.
                if (dr["active"].ToString() == "1") { GlobalClass.PosQntyDecial = true; GlobalClass.PosQntyDecimalPlaceDisp = Convert.ToInt32(dr["paths"].ToString()); }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PosQntyDecial','3','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PosBillingName'");
            foreach (DataRow dr in result)
            {
                // PosBillingName is set one way only and is seeded inactive with an empty paths.
                if (dr["active"].ToString() == "1") { GlobalClass.PosBillingName = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PosBillingName','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PurchasePrdCodeSearch'");
            foreach (DataRow dr in result)
            {
                // One active row sets two globals, PurchasePrdCodeSearch and PurPrdCodeScan.
                if (dr["active"].ToString() == "1") { GlobalClass.PurchasePrdCodeSearch = true; GlobalClass.PurPrdCodeScan = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PurchasePrdCodeSearch','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PosRightPanelWidth'");
            foreach (DataRow dr in result)
            {
                // The width is applied only when the row is active and Paths is not blank after
                // trimming. Convert.ToInt32 parses the column's string value, and integer parsing
                // accepts surrounding spaces. The three panel seeds are active with 300, 400 and
                // 500, so the next call after seeding applies those widths.
                if (dr["active"].ToString() == "1") { if (dr["Paths"].ToString().Trim() != "") { GlobalClass.PosRightPanelWidth = Convert.ToInt32(dr["Paths"]); } }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PosRightPanelWidth','300','1')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseRightPanelWidth'");
            foreach (DataRow dr in result)
            {
                // Same rule as the POS panel width; an inactive row or a blank Paths keeps
                // PurchaseRightPanelWidth at its previous value.
                if (dr["active"].ToString() == "1") { if (dr["Paths"].ToString().Trim() != "") { GlobalClass.PurchaseRightPanelWidth = Convert.ToInt32(dr["Paths"]); } }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PurchaseRightPanelWidth','400','1')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseRtnRightPanelWidth'");
            foreach (DataRow dr in result)
            {
                // Same rule for the purchase-return panel, whose seed width is 500.
                if (dr["active"].ToString() == "1") { if (dr["Paths"].ToString().Trim() != "") { GlobalClass.PurchaseRtnRightPanelWidth = Convert.ToInt32(dr["Paths"]); } }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,sname,paths,active)values(@brnid,'PurchaseRtnRightPanelWidth','500','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='WebSearch'");
            foreach (DataRow dr in result)
            {
                // WebSearch is taken from any row with a non-empty paths, active or not, so an
                // inactive row still replaces the current value.
                if (dr["paths"].ToString() != "")
                {
                    GlobalClass.WebSearch = dr["paths"].ToString();
                }

                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','WebSearch','http://1mg.com','1')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='NoOfSaleBillPrint'");
            foreach (DataRow dr in result)
            {

                if (dr["active"].ToString() == "1")
                {
                    // An active row must carry a numeric paths. The seed stores 1 but stays
                    // inactive, so NoOfSaleBillPrint is unchanged until the row is activated.
                    GlobalClass.NoOfSaleBillPrint = Convert.ToInt32(dr["Paths"].ToString());
                }

                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','NoOfSaleBillPrint','1','0')"; }


            //RightClickPosSaleAmt
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='RightClickPosSaleAmt'");
            foreach (DataRow dr in result)
            {
                // Only an explicit "0" clears RightClickPosSaleAmt, and the seed is active, so a
                // new branch keeps the flag's existing value.
                if (dr["active"].ToString() == "0") { GlobalClass.RightClickPosSaleAmt = false; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','RightClickPosSaleAmt','','1')"; }


            //DbChangeName 
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DbChangeName'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1")
                {
                    // An active row copies Paths as it is, so an empty Paths sets DbChangeName to
                    // an empty string. An inactive row leaves it alone.
                    GlobalClass.DbChangeName = dr["Paths"].ToString();
                }

                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DbChangeName','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowGST'");
            foreach (DataRow dr in result)
            {
                // AllowGST is not reset, so a true from an earlier call survives an inactive row.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowGST = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowGST','','0')"; }

            //ShowChalanInPos
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowChalanInPos'");
            foreach (DataRow dr in result)
            {
                // ShowChalanInPos, AutoFillPosQnty, AllowPosSyncData and AutoShortExpDisplay each
                // follow the one-way pattern with inactive seeds.
                if (dr["active"].ToString() == "1") { GlobalClass.ShowChalanInPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowChalanInPos','','0')"; }


            //AutoFillPosQnty
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoFillPosQnty'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AutoFillPosQnty = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoFillPosQnty','','0')"; }


            //AllowPosSyncData
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowPosSyncData'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AllowPosSyncData = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowPosSyncData','','0')"; }

            //AutoShortExpDisplay
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoShortExpDisplay'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AutoShortExpDisplay = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoShortExpDisplay','','0')"; }





            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByClstk'");
            foreach (DataRow dr in result)
            {
                // The three SaleOrderBy flags are read independently, so more than one can be true
                // at once, and this method does not choose between them. Only SaleOrderByClstk is
                // seeded active.
                if (dr["active"].ToString() == "1") { GlobalClass.SaleOrderByClstk = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SaleOrderByClstk','','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByExpDateAsc'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.SaleOrderByExpDateAsc = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SaleOrderByExpDateAsc','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByMrpAsc'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.SaleOrderByMrpAsc = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SaleOrderByMrpAsc','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='UniquePurchaseBatch'");
            foreach (DataRow dr in result)
            {
                // UniquePurchaseBatch is set one way only, and so is the SingleBatchPurchase flag
                // further down, which is read independently of it.
                if (dr["active"].ToString() == "1") { GlobalClass.UniquePurchaseBatch = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','UniquePurchaseBatch','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PosBillFormatName'");
            foreach (DataRow dr in result)
            {
                // PosBillFormatName is taken from any row with a non-empty paths, whatever active
                // holds. The seed stores salespos there.
                if (dr["paths"].ToString().ToString() != "") { GlobalClass.PosBillFormatName = dr["paths"].ToString(); }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','PosBillFormatName','salespos','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowSizeInPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowSizeInPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowSizeInPos','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='LockPreviousDateBill'");
            foreach (DataRow dr in result)
            {
                // LockPreviousDateBill is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.LockPreviousDateBill = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','LockPreviousDateBill','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DisplayScheameName'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.DisplayScheameName = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DisplayScheameName','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AllowSchemeDiscFirst'");
            foreach (DataRow dr in result)
            {
                // AllowSchemeDiscFirst and DisplayScheameName are independent flags, and neither
                // affects how the scheme values further down are read.
                if (dr["active"].ToString() == "1") { GlobalClass.AllowSchemeDiscFirst = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AllowSchemeDiscFirst','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='MultiSaleBillPrint'");
            foreach (DataRow dr in result)
            {
                // MultiSaleBillPrint is separate from SecondSaleBillPrint and from the
                // NoOfSaleBillPrint count; each is read from its own row.
                if (dr["active"].ToString() == "1") { GlobalClass.MultiSaleBillPrint = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','MultiSaleBillPrint','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowH1ProductsColor'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowH1ProductsColor = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowH1ProductsColor','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DisplayRegdNoInPharmaPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.DisplayRegdNoInPharmaPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DisplayRegdNoInPharmaPos','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowAllInvoiceInPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowAllInvoiceInPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowAllInvoiceInPos','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='RemoveRoundoffSaleInvamt'");
            foreach (DataRow dr in result)
            {
                // RemoveRoundoffSaleInvamt is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.RemoveRoundoffSaleInvamt = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','RemoveRoundoffSaleInvamt','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowLedgerWithDebitCredit'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowLedgerWithDebitCredit = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowLedgerWithDebitCredit','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SaveDefaultLogin'");
            foreach (DataRow dr in result)
            {
                // SaveDefaultLogin is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.SaveDefaultLogin = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SaveDefaultLogin','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SalesMaxDiscount'");
            foreach (DataRow dr in result)
            {
                // Both conditions are needed: an empty paths would make Convert.ToDecimal throw,
                // and an inactive row must not turn the cap on. Convert.ToDecimal parses with the
                // current culture, so the decimal separator depends on the machine. With paths "5"
                // and active "1", SalesMaxDiscount becomes 5 and AllowSalesMaxDiscount becomes
                // true.
                if (dr["paths"].ToString() != "" && dr["active"].ToString() == "1") { GlobalClass.SalesMaxDiscount = Convert.ToDecimal(dr["paths"].ToString());
                    GlobalClass.AllowSalesMaxDiscount = true;
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SalesMaxDiscount','5','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DeleteLogReport'");
            foreach (DataRow dr in result)
            {
                if (dr["paths"].ToString() != "" && dr["active"].ToString() == "1")
                {
                    // The same guard applies here, with an integer read into DeleteLogReportMonth.
                    // The seed is active with 3 in paths, so the call after seeding sets
                    // DeleteLogReportMonth to 3 and DeleteLogReport to true.
                    GlobalClass.DeleteLogReportMonth = Convert.ToInt32(dr["paths"].ToString());
                    GlobalClass.DeleteLogReport = true;
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DeleteLogReport','3','1')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='CreditSalesMaxDiscount'");
            foreach (DataRow dr in result)
            {
                // The credit-sale cap follows the sales cap rule. Its seed stores 0 in paths and
                // stays inactive, so AllowCreditSalesMaxDiscount keeps its prior value.
                if (dr["paths"].ToString() != "" && dr["active"].ToString() == "1") { GlobalClass.CreditSalesMaxDiscount = Convert.ToDecimal(dr["paths"].ToString());
                    GlobalClass.AllowCreditSalesMaxDiscount = true;
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','CreditSalesMaxDiscount','0','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowHidenShortExpInPos'");
            foreach (DataRow dr in result)
            {
                // paths must be non-empty even though only the flag is set here. The seed stores 5
                // there but stays inactive.
                if (dr["paths"].ToString() != "" && dr["active"].ToString() == "1") { GlobalClass.ShowHidenShortExpInPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowHidenShortExpInPos','5','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='CompulsoryCreditPartyMobile'");
            foreach (DataRow dr in result)
            {
                // CompulsoryCreditPartyMobile is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.CompulsoryCreditPartyMobile = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','CompulsoryCreditPartyMobile','','0')"; }



            //ReminderAutoShow 
            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ReminderAutoShow'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ReminderAutoShow = true;
                    // ReminderDays comes from slno and is read only for an active row. A
                    // non-numeric slno throws, and the seed stores 0 there.
                    GlobalClass.ReminderDays = Convert.ToInt32(dr["slno"].ToString());
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ReminderAutoShow','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='CompulsorySalesManName'");
            foreach (DataRow dr in result)
            {
                // CompulsorySalesManName is set one way only; AllowSmanInfo above is a separate
                // row.
                if (dr["active"].ToString() == "1") { GlobalClass.CompulsorySalesManName = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','CompulsorySalesManName','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='LocalSalesInLoose'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.LocalSalesInLoose = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','LocalSalesInLoose','','0')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='QuickPartySelect'");
            foreach (DataRow dr in result)
            {
                // QuickPartySelect, DeleteSales, HidePartyinfo, ShowProductCode, QuickPrdSrchPos
                // and the flags after them up to FreeGoodsIssue all follow the one-way pattern
                // with inactive seeds.
                if (dr["active"].ToString() == "1") { GlobalClass.QuickPartySelect = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','QuickPartySelect','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DeleteSales'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.DeleteSales = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DeleteSales','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='HidePartyinfo'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.HidePartyinfo = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','HidePartyinfo','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowProductCode'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowProductCode = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowProductCode','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='QuickPrdSrchPos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.QuickPrdSrchPos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','QuickPrdSrchPos','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoInvoiceJwl'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AutoInvoiceJwl = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoInvoiceJwl','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='LooseSaleAlert'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.LooseSaleAlert = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','LooseSaleAlert','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='PreviousBalanceShow'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.PreviousBalanceShow = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','PreviousBalanceShow','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='DisableSaleTypeInSales'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.DisableSaleTypeInSales = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','DisableSaleTypeInSales','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ShowMarginWithoutDisc'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.ShowMarginWithoutDisc = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','ShowMarginWithoutDisc','','0')"; }



            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='FixedNoSms'");
            foreach (DataRow dr in result)
            {
                // An active row turns fixed-number SMS on and copies paths into AllFixedSmsNo as
                // one string, unsplit.
                if (dr["active"].ToString() == "1") { GlobalClass.FixedNoSms = true;GlobalClass.AllFixedSmsNo = dr["paths"].ToString(); }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','FixedNoSms','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='ExpiryAlert'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1")
                {
                    GlobalClass.ExpiryAlert = true;
                    // The inner Convert.ToInt32 already yields an int, so the outer call returns
                    // it unchanged. The month count comes from slno, which the seed sets to 3 with
                    // the row inactive.
                    GlobalClass.ExpiryAlertMonth = Convert.ToInt32(Convert.ToInt32(dr["slno"]));
                }
                    i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'3','ExpiryAlert','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SingleBatchPurchase'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.SingleBatchPurchase = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','SingleBatchPurchase','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='GarmentSetup'");
            foreach (DataRow dr in result)
            {
                // GarmentSetup is read separately from GarmentPos, so either can be true without
                // the other.
                if (dr["active"].ToString() == "1") { GlobalClass.GarmentSetup = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','GarmentSetup','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoSavePos'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.AutoSavePos = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoSavePos','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='FreeGoodsIssue'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") { GlobalClass.FreeGoodsIssue = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','FreeGoodsIssue','','0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='AutoCalcPrateSRate'");
            foreach (DataRow dr in result)
            {
                // AutoCalcPrateSRate is set one way only and is seeded inactive.
                if (dr["active"].ToString() == "1") { GlobalClass.AutoCalcPrateSRate = true; }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,active)values(@brnid,'0','AutoCalcPrateSRate','','0')"; }

            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='SchemeSales'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") {
                    // Val must be non-empty (a null Val reads as empty) before anything is set;
                    // then Val becomes SchemeSalesValue and slno becomes SchemeSalesDiscPer. An
                    // active row with an empty Val leaves SchemeSales unchanged. Activating the
                    // seeded row as it is gives SchemeSalesValue 1000 and SchemeSalesDiscPer 10.
                    if (dr["Val"].ToString() != "")
                    {
                        GlobalClass.SchemeSales = true;
                        GlobalClass.SchemeSalesValue = Convert.ToDecimal(dr["Val"]);
                        GlobalClass.SchemeSalesDiscPer = Convert.ToDecimal(dr["slno"]);
                    }
                }
                i = 1;
            }
            // This insert also fills the val column, passed as the unquoted number 1000 while the
            // other values are quoted strings.
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,val,active)values(@brnid,'10','SchemeSales','',1000,'0')"; }


            i = 0;
            result = GlobalDataTable.PrjSetDt.Select("sname ='HomeDeliveryScheme'");
            foreach (DataRow dr in result)
            {
                if (dr["active"].ToString() == "1") {
                    // The same rule as SchemeSales applies; the activated seed gives
                    // HomeDeliverySchemeValue 1000 and HomeDeliverySchemeDiscPer 5.
                    if (dr["Val"].ToString() != "")
                    {
                        GlobalClass.HomeDeliveryScheme = true;
                        GlobalClass.HomeDeliverySchemeValue = Convert.ToDecimal(dr["Val"]);
                        GlobalClass.HomeDeliverySchemeDiscPer = Convert.ToDecimal(dr["slno"]);
                    }
                }
                i = 1;
            }
            if (i == 0) { sql = sql + ";insert into PrjSet(brnid,slno,sname,paths,val,active)values(@brnid,'5','HomeDeliveryScheme','',1000,'0')"; }




            // The batch runs only when at least one setting was missing, so the database and
            // PrjSetDt stay untouched on a call where every name was found.
            if (sql != "")
            {
                // Sqlcon is shared state; it is opened only from the Closed state and is left open
                // afterwards.
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) { GlobalClassSqlSev.OpenSqlCon(); }
                // All inserts go out as one command text with the single @brnid parameter, a
                // string made from GlobalBrID. If any statement fails, the exception leaves this
                // method before PrjSetDt is reloaded, and the globals set above keep their values.
                SqlCommand cmd = new SqlCommand(); cmd.Connection = GlobalClassSqlSev.Sqlcon; cmd.CommandText = sql; cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalBrID)); cmd.ExecuteNonQuery();
                // Fill adds the fetched rows to what the table already holds, so the rows are
                // cleared first to avoid keeping both the old and the reloaded copies.
                GlobalDataTable.PrjSetDt.Rows.Clear();
                // The reload reads rows for both the branch id and the company id, which is why a
                // name can match two rows in the blocks above. The globals are not worked out
                // again from this reload in the current call; the new rows take effect on the next
                // call.
                SqlDataAdapter da = new SqlDataAdapter("select slid,brnid,sname,paths,val,active,slno from PrjSet where PrjSet.Brnid in (@brnid,@compid)", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalCompID));
                da.Fill(GlobalDataTable.PrjSetDt);
            }
        }


    }
}
