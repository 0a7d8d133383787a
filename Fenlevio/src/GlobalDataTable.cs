/*
 * Keeps forty process-wide DataTables in static fields, and BlankDatatable gives most of them a
 * fixed column schema. Each field starts as an empty table with no columns. For each table it
 * handles, the method checks the row count first: a table that already holds rows keeps its object
 * and columns, while an empty one is replaced by a new DataTable whose columns are added in a set
 * order. Because the fields are public and static, every caller shares the same instances, and a
 * reference taken before BlankDatatable runs still points at the old table afterwards.
 */
#region NameSpaces

using System;
using System.Data;

#endregion

namespace Fenlevio
{
    /// <summary>
    /// With no access modifier the class is internal to its assembly. Its static field initializers
    /// run no later than the first use of any member, so each field already holds an empty,
    /// column-less table when BlankDatatable first reads it.
    /// </summary>
    class GlobalDataTable
    {
        /// <summary>
        /// Every field is a mutable public static reference, so any code can replace a table
        /// outright as well as fill it, and readers must go back to the field to see the
        /// replacement. BlankDatatable gives no columns to DinnTblDt, UsersDt, AllPartyDt,
        /// BillCnterDt, PrjSetDt, CardMembers, compdt, company, InvTrnDt, ordprd, order or
        /// OnlyBankDt, so within this class those twelve stay without a schema.
        /// </summary>
        public static DataTable DinnTblDt = new DataTable();
        public static DataTable DistranDt = new DataTable();
        public static DataTable InvrecDt = new DataTable();
        public static DataTable UsersDt = new DataTable();
        public static DataTable AllPartyDt = new DataTable();
        public static DataTable BillCnterDt = new DataTable();
        public static DataTable FNamePurSal = new DataTable();
        public static DataTable GroupDt = new DataTable();
        public static DataTable BarMastDt = new DataTable();
        public static DataTable BarTranDt = new DataTable();
        public static DataTable PrjSetDt = new DataTable();
        public static DataTable GoDownDt = new DataTable();
        public static DataTable MastCounterDt = new DataTable();
        public static DataTable FMasterPurchase = new DataTable();
        public static DataTable Config = new DataTable();
        public static DataTable FMastersale = new DataTable();
        public static DataTable CardMembers = new DataTable();
        public static DataTable ProductPurchase = new DataTable();
        public static DataTable ProdBatch = new DataTable();
        public static DataTable Manufacture = new DataTable();
        public static DataTable OnlyProduct = new DataTable();
        public static DataTable BatchInfoDt = new DataTable();
        public static DataTable compdt = new DataTable();
        public static DataTable company = new DataTable();
        public static DataTable InvTrnDt = new DataTable();
        public static DataTable ordprd = new DataTable();
        public static DataTable stkprddt = new DataTable();
        public static DataTable order = new DataTable();
        public static DataTable UsrMnuDt = new DataTable();
        public static DataTable StockGroupDt = new DataTable();
        public static DataTable FnameAll = new DataTable();
        public static DataTable BankDt = new DataTable();
        public static DataTable TaxDt = new DataTable();
        public static DataTable OnlyBankDt = new DataTable();
        public static DataTable SysPurchaseDt = new DataTable();
        public static DataTable ProductSale = new DataTable();
        public static DataTable SalesMenDt = new DataTable();
        public static DataTable DoctorPecentDt = new DataTable();
        public static DataTable LineDt = new DataTable();
        public static DataTable LogTable = new DataTable();
        #region GlobalDatatable Creation

        /// <summary>
        /// Builds schemas one table at a time in a fixed order, each block guarded by Rows.Count ==
        /// 0. A table with zero rows is rebuilt even if it already has columns, so a second call
        /// swaps every still-empty table for a new instance with the same columns. A table that has
        /// rows is never checked against the columns listed here. For example, if a query fills
        /// TaxDt with rows first, its columns stay as they came; if the query returned no rows, its
        /// columns are discarded and the nine below replace them. Nothing is returned; all results
        /// land in the static fields.
        /// </summary>
        public static void BlankDatatable()
        {
            // Column order fixes the ordinals: MastId is 0 and active is 6, so row[5] reads
            // counter. Because counter is text, increasing it means parsing the value, adding to
            // it and storing the result back as a string. A non-numeric value fails at that parse,
            // not here.
            if (MastCounterDt.Rows.Count == 0)
            {
                MastCounterDt = new DataTable();
                MastCounterDt.Columns.Add("MastId", typeof(string));
                MastCounterDt.Columns.Add("Brnid", typeof(string));
                MastCounterDt.Columns.Add("MName", typeof(string));
                MastCounterDt.Columns.Add("MacAbr", typeof(string));
                MastCounterDt.Columns.Add("MPrifix", typeof(string));
                MastCounterDt.Columns.Add("counter", typeof(string));
                MastCounterDt.Columns.Add("active", typeof(string));
            }

            // All eight columns are text. DocId at ordinal 6 and Brnid at 7 come after the six
            // name and address columns, so positional reads must skip those first.
            if (DoctorPecentDt.Rows.Count == 0)
            {
                DoctorPecentDt = new DataTable();
                DoctorPecentDt.Columns.Add("type", typeof(string));
                DoctorPecentDt.Columns.Add("Name", typeof(string));
                DoctorPecentDt.Columns.Add("Town", typeof(string));
                DoctorPecentDt.Columns.Add("addr1", typeof(string));
                DoctorPecentDt.Columns.Add("addr2", typeof(string));
                DoctorPecentDt.Columns.Add("Phno", typeof(string));
                DoctorPecentDt.Columns.Add("DocId", typeof(string));
                DoctorPecentDt.Columns.Add("Brnid", typeof(string));
            }

            // sysno is a string, so a DataView sorted on it orders by characters and puts "10"
            // before "9".
            if (SysPurchaseDt.Rows.Count == 0)
            {
                SysPurchaseDt = new DataTable();
                SysPurchaseDt.Columns.Add("sysno", typeof(string));
                SysPurchaseDt.Columns.Add("sys", typeof(string));
                SysPurchaseDt.Columns.Add("brnid", typeof(string));
            }

            // LogDt is a string rather than a DateTime, so sorting on it gives chronological order
            // only when the stored text itself sorts that way. Matching one user on one machine
            // takes two conditions with quoted string literals, as in "UsrId='5' AND MachId='2'".
            if (LogTable.Rows.Count == 0)
            {
                LogTable = new DataTable();
                LogTable.Columns.Add("LogId", typeof(string));
                LogTable.Columns.Add("Brnid", typeof(string));
                LogTable.Columns.Add("UsrId", typeof(string));
                LogTable.Columns.Add("MachId", typeof(string));
                LogTable.Columns.Add("VcType", typeof(string));
                LogTable.Columns.Add("FrmName", typeof(string));
                LogTable.Columns.Add("LogDt", typeof(string));
                LogTable.Columns.Add("LogRmk", typeof(string));
            }

            // No primary key is set on this or any other table built here, so duplicate Vctype and
            // ColName pairs are accepted, and Rows.Find throws until a key is defined. clmSize,
            // clmord and clmlck are text, so sorting on clmord puts "10" ahead of "2"; numeric
            // order needs a parse.
            if (Config.Rows.Count == 0)
            {
                Config = new DataTable();
                Config.Columns.Add("Vctype", typeof(string));
                Config.Columns.Add("ColName", typeof(string));
                Config.Columns.Add("DisName", typeof(string));
                Config.Columns.Add("Active", typeof(string));
                Config.Columns.Add("brnid", typeof(string));
                Config.Columns.Add("clmSize", typeof(string));
                Config.Columns.Add("clmord", typeof(string));
                Config.Columns.Add("clmlck", typeof(string));
            }
            // The 13 columns run from fn_sysid at 0 to email at 12. FMastersale below has the same
            // names, types and order, so an ItemArray taken from a row of one can be passed to
            // Rows.Add on the other and each value lands in the matching column.
            if (FMasterPurchase.Rows.Count == 0)
            {
                FMasterPurchase = new DataTable();
                FMasterPurchase.Columns.Add("fn_sysid", typeof(string)); //0
                FMasterPurchase.Columns.Add("Name", typeof(string));
                FMasterPurchase.Columns.Add("Town", typeof(string));
                FMasterPurchase.Columns.Add("Address1", typeof(string));
                FMasterPurchase.Columns.Add("Address2", typeof(string));
                FMasterPurchase.Columns.Add("Pan", typeof(string));
                FMasterPurchase.Columns.Add("Lic", typeof(string));
                FMasterPurchase.Columns.Add("Tin", typeof(string));
                FMasterPurchase.Columns.Add("Mobile", typeof(string));
                FMasterPurchase.Columns.Add("Srin", typeof(string));
                FMasterPurchase.Columns.Add("discntper", typeof(string));                
                FMasterPurchase.Columns.Add("telno", typeof(string));
                FMasterPurchase.Columns.Add("email", typeof(string));                
            }

            // Has the same three columns as BankDt, except the first is spelled Fn_Sysid here and
            // fn_sysid there. Column lookup by name ignores case while the name is unique in its
            // table, so row["fn_sysid"] works on both.
            if (FNamePurSal.Rows.Count == 0)
            {
                FNamePurSal = new DataTable();
                FNamePurSal.Columns.Add("Fn_Sysid", typeof(string));
                FNamePurSal.Columns.Add("fname", typeof(string));
                FNamePurSal.Columns.Add("grpid", typeof(string));
            }

            // A separate table from FMasterPurchase despite the matching schema, so rows added to
            // one never appear in the other. A DataRow belongs to one table, and adding the same
            // row object to the second throws. Copying therefore goes through ItemArray or
            // ImportRow.
            if (FMastersale.Rows.Count == 0)
            {
                FMastersale = new DataTable();
                FMastersale.Columns.Add("fn_sysid", typeof(string));
                FMastersale.Columns.Add("Name", typeof(string));
                FMastersale.Columns.Add("Town", typeof(string));
                FMastersale.Columns.Add("Address1", typeof(string));
                FMastersale.Columns.Add("Address2", typeof(string));
                FMastersale.Columns.Add("Pan", typeof(string));
                FMastersale.Columns.Add("Lic", typeof(string));
                FMastersale.Columns.Add("Tin", typeof(string));
                FMastersale.Columns.Add("Mobile", typeof(string));
                FMastersale.Columns.Add("Srin", typeof(string));
                FMastersale.Columns.Add("discntper", typeof(string));
                FMastersale.Columns.Add("telno", typeof(string));
                FMastersale.Columns.Add("email", typeof(string));
            }

            
            // Carries groupname, actype and grpid beside each name, the same names GroupDt uses,
            // so a row here can be matched to its group by grpid. Both grpid columns are strings,
            // and a DataRelation needs columns of equal type, so once both tables sit in one
            // DataSet a relation between them is possible.
            if (FnameAll.Rows.Count == 0)
            {
                FnameAll = new DataTable();
                FnameAll.Columns.Add("fname", typeof(string));
                FnameAll.Columns.Add("town", typeof(string));
                FnameAll.Columns.Add("fn_sysid", typeof(string));
                FnameAll.Columns.Add("groupname", typeof(string));
                FnameAll.Columns.Add("actype", typeof(string));
                FnameAll.Columns.Add("brnid", typeof(string));
                FnameAll.Columns.Add("grpid", typeof(string));
            }
            // All ten columns are text, from SlId at ordinal 0 to MachMenu at 9. Equality filters
            // compare strings, so an expression such as "UsrId='1'" does not match a stored "01".
            if (UsrMnuDt.Rows.Count == 0)
            {
                UsrMnuDt = new DataTable();
                UsrMnuDt.Columns.Add("SlId", typeof(string));
                UsrMnuDt.Columns.Add("CompId", typeof(string));
                UsrMnuDt.Columns.Add("BrnId", typeof(string));
                UsrMnuDt.Columns.Add("UsrId", typeof(string));
                UsrMnuDt.Columns.Add("MenuParent", typeof(string));
                UsrMnuDt.Columns.Add("MenuTxt", typeof(string));
                UsrMnuDt.Columns.Add("MenuCmnd", typeof(string));
                UsrMnuDt.Columns.Add("Shw", typeof(string));
                UsrMnuDt.Columns.Add("keytxt", typeof(string));
                UsrMnuDt.Columns.Add("MachMenu", typeof(string));
            }

            // crlimit is held as text, so sums or comparisons need a parse. A DataView sorted on
            // it places "5000" after "10000", because the character 5 is greater than 1.
            if (SalesMenDt.Rows.Count == 0)
            {
                SalesMenDt = new DataTable();
                SalesMenDt.Columns.Add("slmid", typeof(string));
                SalesMenDt.Columns.Add("salesman", typeof(string));
                SalesMenDt.Columns.Add("salesmandetl", typeof(string));
                SalesMenDt.Columns.Add("salemanparent", typeof(string));
                SalesMenDt.Columns.Add("show", typeof(string));
                SalesMenDt.Columns.Add("crlimit", typeof(string));
                SalesMenDt.Columns.Add("SmanCode", typeof(string));
            }


            // Has 28 columns, from prdname at 0 to PrdSumry at 27. It has a trnrate column where
            // ProductSale has transrate, and neither has the other's name. Reading a missing
            // column by name throws ArgumentException, so name-based copying between the two must
            // map that column by hand.
            if (stkprddt.Rows.Count == 0)
            {
                stkprddt = new DataTable();
                stkprddt.Columns.Add("prdname", typeof(string));
                stkprddt.Columns.Add("prdpack", typeof(string));
                stkprddt.Columns.Add("unqbarcd", typeof(string));
                stkprddt.Columns.Add("staxid", typeof(string));
                stkprddt.Columns.Add("mfgname", typeof(string));
                stkprddt.Columns.Add("sysprd", typeof(string));
                stkprddt.Columns.Add("txbfdis", typeof(string));
                stkprddt.Columns.Add("saldis", typeof(string));
                stkprddt.Columns.Add("Brnid", typeof(string));
                stkprddt.Columns.Add("ssysid", typeof(string));
                stkprddt.Columns.Add("mrp", typeof(string));
                stkprddt.Columns.Add("retrate", typeof(string));
                stkprddt.Columns.Add("stkrate", typeof(string));
                stkprddt.Columns.Add("trnrate", typeof(string));
                stkprddt.Columns.Add("rate1", typeof(string));
                stkprddt.Columns.Add("rate2", typeof(string));
                stkprddt.Columns.Add("PRate", typeof(string));
                stkprddt.Columns.Add("stkgrpName", typeof(string));
                stkprddt.Columns.Add("Altprd", typeof(string));
                stkprddt.Columns.Add("SRack", typeof(string));
                stkprddt.Columns.Add("prdRemark", typeof(string));
                stkprddt.Columns.Add("clstk", typeof(string));
                stkprddt.Columns.Add("mfgid", typeof(string));
                stkprddt.Columns.Add("box", typeof(string));
                stkprddt.Columns.Add("unitid", typeof(string));
                stkprddt.Columns.Add("stkgrpid", typeof(string));
                stkprddt.Columns.Add("LocSysprd", typeof(string));
                stkprddt.Columns.Add("PrdSumry", typeof(string));
            }
            // Has 27 columns. batchid here is a string while BatchInfoDt's batchid is an int, so a
            // value carried from one to the other needs converting. A DataRelation cannot join the
            // two columns because their types differ.
            if (ProductSale.Rows.Count == 0)
            {
                ProductSale = new DataTable();
                ProductSale.Columns.Add("retrate", typeof(string));
                ProductSale.Columns.Add("prdname", typeof(string));
                ProductSale.Columns.Add("saldis", typeof(string));
                ProductSale.Columns.Add("batchno", typeof(string));
                ProductSale.Columns.Add("unqbarcd", typeof(string));
                ProductSale.Columns.Add("barcode", typeof(string));
                ProductSale.Columns.Add("batchid", typeof(string));
                ProductSale.Columns.Add("sysprd", typeof(string));
                ProductSale.Columns.Add("brnid", typeof(string));
                ProductSale.Columns.Add("acyear", typeof(string));
                ProductSale.Columns.Add("mfgid", typeof(string));
                ProductSale.Columns.Add("stkgrpid", typeof(string));
                ProductSale.Columns.Add("ssysid", typeof(string));
                ProductSale.Columns.Add("staxid", typeof(string));
                ProductSale.Columns.Add("PRate", typeof(string));
                ProductSale.Columns.Add("MRP", typeof(string));
                ProductSale.Columns.Add("clstk", typeof(string));
                ProductSale.Columns.Add("stkrate", typeof(string));
                ProductSale.Columns.Add("transrate", typeof(string));
                ProductSale.Columns.Add("rate1", typeof(string));
                ProductSale.Columns.Add("rate2", typeof(string));
                ProductSale.Columns.Add("expmnth", typeof(string));
                ProductSale.Columns.Add("opstk", typeof(string));
                ProductSale.Columns.Add("purdis", typeof(string));
                ProductSale.Columns.Add("cldfstk", typeof(string));
                ProductSale.Columns.Add("box", typeof(string));
                ProductSale.Columns.Add("unitid", typeof(string));
            }
            // show and Delflg are text. GoDownDt also has a string Delflg column, so one filter
            // expression on Delflg applies to both tables.
            if (LineDt.Rows.Count == 0)
            {
                LineDt = new DataTable();
                LineDt.Columns.Add("lineid", typeof(string));
                LineDt.Columns.Add("lineparent", typeof(string));
                LineDt.Columns.Add("linename", typeof(string));
                LineDt.Columns.Add("brnid", typeof(string));
                LineDt.Columns.Add("show", typeof(string));
                LineDt.Columns.Add("Delflg", typeof(string));
            }
            
            // Spells its branch column BRNID in capitals. Since name lookup ignores case when only
            // one column matches, row["brnid"] still resolves here. RICNT, TICNT, SICNT and RTCNT
            // take ordinals 7 to 10, and disper is last at 13.
            if (Manufacture.Rows.Count == 0)
            {
                Manufacture = new DataTable();
                Manufacture.Columns.Add("MfgId", typeof(string));
                Manufacture.Columns.Add("divId", typeof(string));
                Manufacture.Columns.Add("BRNID", typeof(string));
                Manufacture.Columns.Add("MfgName", typeof(string));
                Manufacture.Columns.Add("CmpType", typeof(string));
                Manufacture.Columns.Add("CompMess", typeof(string));
                Manufacture.Columns.Add("BillDes", typeof(string));
                Manufacture.Columns.Add("RICNT", typeof(string));
                Manufacture.Columns.Add("TICNT", typeof(string));
                Manufacture.Columns.Add("SICNT", typeof(string));
                Manufacture.Columns.Add("RTCNT", typeof(string));
                Manufacture.Columns.Add("shid", typeof(string));
                Manufacture.Columns.Add("Show", typeof(string));
                Manufacture.Columns.Add("disper", typeof(string));

            }

            // Has six columns. Its sysprd matches by name and type the sysprd in the product and
            // batch tables, so rows can be located from their values. The name column is
            // "Product", as in ProdBatch and ProductPurchase, not "prdname" as in stkprddt and
            // ProductSale.
            if (OnlyProduct.Rows.Count == 0)
            {
                OnlyProduct = new DataTable();
                OnlyProduct.Columns.Add("sysprd", typeof(string));
                OnlyProduct.Columns.Add("Product", typeof(string));
                OnlyProduct.Columns.Add("BRNID", typeof(string));
                OnlyProduct.Columns.Add("mrp", typeof(string));
                OnlyProduct.Columns.Add("mfgid", typeof(string));
                OnlyProduct.Columns.Add("prdpack", typeof(string));
            }

            // Matches ProductPurchase column for column, except that batchid is inserted at
            // ordinal 1 and Prate1, mrp1, stkrate1 and retrate1 are appended, giving 39 columns
            // against 34. Each shared column after sysprd therefore sits one ordinal later here:
            // Product is 1 in ProductPurchase but 2 in ProdBatch, and LocSysprd moves from 33 to
            // 34. Index-based code cannot serve both tables.
            if (ProdBatch.Rows.Count == 0)
            {
                ProdBatch = new DataTable();
                ProdBatch.Columns.Add("sysprd", typeof(string));
                ProdBatch.Columns.Add("batchid", typeof(string));
                ProdBatch.Columns.Add("Product", typeof(string));
                ProdBatch.Columns.Add("Packing", typeof(string));
                ProdBatch.Columns.Add("PrdCode", typeof(string));
                // Names with spaces, such as "Pur Rate", "M R P" and "Sale Discount", must be
                // bracketed in Select, RowFilter and Sort expressions, as in Sort = "[Pur Rate]
                // ASC". Without brackets the expression fails to parse.
                ProdBatch.Columns.Add("Pur Rate", typeof(string));
                ProdBatch.Columns.Add("Sale Rate", typeof(string));
                ProdBatch.Columns.Add("M R P", typeof(string));
                ProdBatch.Columns.Add("Stock Rate", typeof(string));
                ProdBatch.Columns.Add("Transfer Rate", typeof(string));
                ProdBatch.Columns.Add("ptaxid", typeof(string));
                ProdBatch.Columns.Add("taxdesc", typeof(string));
                ProdBatch.Columns.Add("psysid", typeof(string));
                ProdBatch.Columns.Add("Sale Discount", typeof(string));
                ProdBatch.Columns.Add("SlRtOn", typeof(string));
                ProdBatch.Columns.Add("StkRtOn", typeof(string));
                ProdBatch.Columns.Add("TrnRtOn", typeof(string));
                ProdBatch.Columns.Add("Rt1RtOn", typeof(string));
                ProdBatch.Columns.Add("Rt2RtOn", typeof(string));
                ProdBatch.Columns.Add("SlRt", typeof(string));
                ProdBatch.Columns.Add("StkRt", typeof(string));
                ProdBatch.Columns.Add("TrnRt", typeof(string));
                ProdBatch.Columns.Add("Rt1Rt", typeof(string));
                ProdBatch.Columns.Add("Rt2Rt", typeof(string));
                ProdBatch.Columns.Add("Rate1", typeof(string));
                ProdBatch.Columns.Add("Rate2", typeof(string));
                ProdBatch.Columns.Add("purdis", typeof(string));
                ProdBatch.Columns.Add("opstk", typeof(string));
                ProdBatch.Columns.Add("clstk", typeof(string));
                ProdBatch.Columns.Add("brnid", typeof(string));
                ProdBatch.Columns.Add("mfgname", typeof(string));
                ProdBatch.Columns.Add("Rack", typeof(string));
                ProdBatch.Columns.Add("Clfrstk", typeof(string));
                ProdBatch.Columns.Add("unitid", typeof(string));
                ProdBatch.Columns.Add("LocSysprd", typeof(string));
                ProdBatch.Columns.Add("Prate1", typeof(string));
                ProdBatch.Columns.Add("mrp1", typeof(string));
                ProdBatch.Columns.Add("stkrate1", typeof(string));
                ProdBatch.Columns.Add("retrate1", typeof(string));
            }
            // Each table owns its own DataColumn objects. A DataColumn taken from ProdBatch
            // therefore cannot index a row of this table, even where the names match; lookup must
            // go by name.
            if (ProductPurchase.Rows.Count == 0)
            {
                ProductPurchase = new DataTable();
                ProductPurchase.Columns.Add("sysprd", typeof(string));
                ProductPurchase.Columns.Add("Product", typeof(string));
                ProductPurchase.Columns.Add("Packing", typeof(string));
                ProductPurchase.Columns.Add("PrdCode", typeof(string));
                ProductPurchase.Columns.Add("Pur Rate", typeof(string));
                ProductPurchase.Columns.Add("Sale Rate", typeof(string));
                ProductPurchase.Columns.Add("M R P", typeof(string));
                ProductPurchase.Columns.Add("Stock Rate", typeof(string));
                ProductPurchase.Columns.Add("Transfer Rate", typeof(string));
                ProductPurchase.Columns.Add("ptaxid", typeof(string));
                ProductPurchase.Columns.Add("taxdesc", typeof(string));
                ProductPurchase.Columns.Add("psysid", typeof(string));
                ProductPurchase.Columns.Add("Sale Discount", typeof(string));
                ProductPurchase.Columns.Add("SlRtOn", typeof(string));
                ProductPurchase.Columns.Add("StkRtOn", typeof(string));
                ProductPurchase.Columns.Add("TrnRtOn", typeof(string));
                ProductPurchase.Columns.Add("Rt1RtOn", typeof(string));
                ProductPurchase.Columns.Add("Rt2RtOn", typeof(string));
                ProductPurchase.Columns.Add("SlRt", typeof(string));
                ProductPurchase.Columns.Add("StkRt", typeof(string));
                ProductPurchase.Columns.Add("TrnRt", typeof(string));
                ProductPurchase.Columns.Add("Rt1Rt", typeof(string));
                ProductPurchase.Columns.Add("Rt2Rt", typeof(string));
                ProductPurchase.Columns.Add("Rate1", typeof(string));
                ProductPurchase.Columns.Add("Rate2", typeof(string));
                ProductPurchase.Columns.Add("purdis", typeof(string));
                ProductPurchase.Columns.Add("opstk", typeof(string));
                ProductPurchase.Columns.Add("clstk", typeof(string));
                ProductPurchase.Columns.Add("brnid", typeof(string));
                ProductPurchase.Columns.Add("mfgname", typeof(string));
                ProductPurchase.Columns.Add("Rack", typeof(string));
                ProductPurchase.Columns.Add("Clfrstk", typeof(string));
                ProductPurchase.Columns.Add("unitid", typeof(string));
                ProductPurchase.Columns.Add("LocSysprd", typeof(string));
            }

            // Holds per-batch rates and stock as strings, the batch id as the number the screens look it up by
            // (Select("batchid=" + id), as GlobalClass.FetchBatch's table has it). ClStk1 and cldfstk1 are separate columns
            // from ClStk and cldfstk. The last four b-prefixed columns follow the local-id
            // columns, so their ordinals come after LocSysprd.
            if (BatchInfoDt.Rows.Count == 0)
            {
                BatchInfoDt = new DataTable();
                // Typed as int, so assigning a string such as "42" converts it, while a
                // non-numeric string fails at the assignment. This is the only integer column the
                // method creates, and a DataView sorted on it orders numerically.
                BatchInfoDt.Columns.Add("batchid", typeof(int));
                BatchInfoDt.Columns.Add("PRate", typeof(string));
                BatchInfoDt.Columns.Add("MRP", typeof(string));
                BatchInfoDt.Columns.Add("retrate", typeof(string));
                BatchInfoDt.Columns.Add("stkrate", typeof(string));
                BatchInfoDt.Columns.Add("transrate", typeof(string));
                BatchInfoDt.Columns.Add("sysprd", typeof(string));
                BatchInfoDt.Columns.Add("batchno", typeof(string));
                BatchInfoDt.Columns.Add("rate1", typeof(string));
                BatchInfoDt.Columns.Add("rate2", typeof(string));
                BatchInfoDt.Columns.Add("barcode", typeof(string));
                BatchInfoDt.Columns.Add("ClStk", typeof(string));
                BatchInfoDt.Columns.Add("SDisc", typeof(string));
                BatchInfoDt.Columns.Add("expmnth", typeof(string));
                BatchInfoDt.Columns.Add("opstk", typeof(string));
                BatchInfoDt.Columns.Add("purdis", typeof(string));
                BatchInfoDt.Columns.Add("cldfstk", typeof(string));
                BatchInfoDt.Columns.Add("ClStk1", typeof(string));
                BatchInfoDt.Columns.Add("cldfstk1", typeof(string));
                BatchInfoDt.Columns.Add("size", typeof(string));
                BatchInfoDt.Columns.Add("LocBatchid", typeof(string));
                BatchInfoDt.Columns.Add("LocSysprd", typeof(string));
                BatchInfoDt.Columns.Add("bsysno", typeof(string));
                BatchInfoDt.Columns.Add("binvdt", typeof(string));
                BatchInfoDt.Columns.Add("binvno", typeof(string));
                BatchInfoDt.Columns.Add("bfn_sysid", typeof(string));
            }

            // StkGrpId here and stkgrpid in stkprddt and ProductSale differ only in case and are
            // all strings, so their values compare directly. No DataRelation or foreign-key
            // constraint is declared between any of these tables, so nothing rejects a stkgrpid
            // that has no row here.
            if (StockGroupDt.Rows.Count == 0)
            {
                StockGroupDt = new DataTable();
                StockGroupDt.Columns.Add("StkGrpId", typeof(string));
                StockGroupDt.Columns.Add("StkGrpName", typeof(string));
                StockGroupDt.Columns.Add("ptaxid", typeof(string));
                StockGroupDt.Columns.Add("staxid", typeof(string));
                StockGroupDt.Columns.Add("psysid", typeof(string));
                StockGroupDt.Columns.Add("ssysid", typeof(string));
                StockGroupDt.Columns.Add("GrpHdr", typeof(string));
                StockGroupDt.Columns.Add("brnid", typeof(string));
            }

            // A separate instance with the same three columns as FNamePurSal. The same positional
            // or name-based code reads either one, but each holds its own rows.
            if (BankDt.Rows.Count == 0)
            {
                BankDt = new DataTable();
                BankDt.Columns.Add("fn_sysid", typeof(string));
                BankDt.Columns.Add("fname", typeof(string));
                BankDt.Columns.Add("grpid", typeof(string));

            }

            // taxrt is a string, so working out a tax needs a parse with a known culture. For
            // example, decimal.Parse("12.5") under a culture that uses the period as its group
            // separator yields 125, not 12.5. txonrt, txonqty and txaftdisc are text as well.
            if (TaxDt.Rows.Count == 0)
            {
                TaxDt = new DataTable();
                TaxDt.Columns.Add("taxid", typeof(string));
                TaxDt.Columns.Add("taxdesc", typeof(string));
                TaxDt.Columns.Add("taxtype", typeof(string));
                TaxDt.Columns.Add("taxrt", typeof(string));
                TaxDt.Columns.Add("txonrt", typeof(string));
                TaxDt.Columns.Add("txonqty", typeof(string));
                TaxDt.Columns.Add("txsysid", typeof(string));
                TaxDt.Columns.Add("txaftdisc", typeof(string));
                TaxDt.Columns.Add("brnid", typeof(string));
            }

            // Grpord is text, so sorting groups on it puts "10" before "9" unless the values are
            // parsed first.
            if (GroupDt.Rows.Count == 0)
            {
                GroupDt = new DataTable();
                GroupDt.Columns.Add("grpid", typeof(string));
                GroupDt.Columns.Add("groupname", typeof(string));
                GroupDt.Columns.Add("actype", typeof(string));
                GroupDt.Columns.Add("brnid", typeof(string));
                GroupDt.Columns.Add("schedule", typeof(string));
                GroupDt.Columns.Add("nature", typeof(string));
                GroupDt.Columns.Add("Grpord", typeof(string));
            }
            // With no key declared, several rows may share the same fn_sysid, disid, acyear and
            // brnid. Code that expects one match must choose among the rows Select returns.
            if (DistranDt.Rows.Count == 0)
            {
                DistranDt = new DataTable();
                DistranDt.Columns.Add("fn_sysid", typeof(string));
                DistranDt.Columns.Add("disid", typeof(string));
                DistranDt.Columns.Add("distyp", typeof(string));
                DistranDt.Columns.Add("disper", typeof(string));
                DistranDt.Columns.Add("sqdisper", typeof(string));
                DistranDt.Columns.Add("acyear", typeof(string));
                DistranDt.Columns.Add("brnid", typeof(string));
                DistranDt.Columns.Add("mcrlimit", typeof(string));
            }
            
            // invdt is the only DateTime column created here, so filters compare it as a date
            // using a #...# literal and a DataView sort on it is chronological. rate, qty, free
            // and disamt stay text and need parsing before any arithmetic.
            if (InvrecDt.Rows.Count == 0)
            {
                InvrecDt = new DataTable();
                InvrecDt.Columns.Add("fn_sysid", typeof(string));
                InvrecDt.Columns.Add("sysprd", typeof(string));
                InvrecDt.Columns.Add("invno", typeof(string));
                InvrecDt.Columns.Add("invdt", typeof(DateTime));
                InvrecDt.Columns.Add("rate", typeof(string));
                InvrecDt.Columns.Add("qty", typeof(string));
                InvrecDt.Columns.Add("free", typeof(string));
                InvrecDt.Columns.Add("disper", typeof(string));
                InvrecDt.Columns.Add("sqper", typeof(string));
                InvrecDt.Columns.Add("disamt", typeof(string));
                InvrecDt.Columns.Add("bdisper", typeof(string));
                InvrecDt.Columns.Add("brnid", typeof(string));
            }

           

            // lblwidth, barwidth, barhight, bargap and Nobars are strings, so any code that turns
            // them into sizes or counts must parse them. barid matches BarTranDt's barid in name
            // and type.
            if (BarMastDt.Rows.Count == 0)
            {
                BarMastDt = new DataTable();
                BarMastDt.Columns.Add("DriverNm", typeof(string));
                BarMastDt.Columns.Add("barlbname", typeof(string));
                BarMastDt.Columns.Add("barid", typeof(string));
                BarMastDt.Columns.Add("barline", typeof(string));
                BarMastDt.Columns.Add("brnid", typeof(string));
                BarMastDt.Columns.Add("lblwidth", typeof(string));
                BarMastDt.Columns.Add("barwidth", typeof(string));
                BarMastDt.Columns.Add("barhight", typeof(string));
                BarMastDt.Columns.Add("bargap", typeof(string));
                BarMastDt.Columns.Add("Nobars", typeof(string));
            }
            // barlna through barlni take ordinals 3 to 11, after barid, slno and lntype. slno is
            // text, so ordering by it puts "10" before "2".
            if (BarTranDt.Rows.Count == 0)
            {
                BarTranDt = new DataTable();
                BarTranDt.Columns.Add("barid", typeof(string));
                BarTranDt.Columns.Add("slno", typeof(string));
                BarTranDt.Columns.Add("lntype", typeof(string));
                BarTranDt.Columns.Add("barlna", typeof(string));
                BarTranDt.Columns.Add("barlnb", typeof(string));
                BarTranDt.Columns.Add("barlnc", typeof(string));
                BarTranDt.Columns.Add("barlnd", typeof(string));
                BarTranDt.Columns.Add("barlne", typeof(string));
                BarTranDt.Columns.Add("barlnf", typeof(string));
                BarTranDt.Columns.Add("barlng", typeof(string));
                BarTranDt.Columns.Add("barlnh", typeof(string));
                BarTranDt.Columns.Add("barlni", typeof(string));
            }
                  
            // The last table built. GodwnId and GodwnName come first, and brnid sits at ordinal 3,
            // between usrid and usrdt.
            if (GoDownDt.Rows.Count == 0)
            {
                GoDownDt = new DataTable();
                GoDownDt.Columns.Add("GodwnId", typeof(string));
                GoDownDt.Columns.Add("GodwnName", typeof(string));
                GoDownDt.Columns.Add("usrid", typeof(string));
                GoDownDt.Columns.Add("brnid", typeof(string));
                GoDownDt.Columns.Add("usrdt", typeof(string));
                GoDownDt.Columns.Add("Delflg", typeof(string));
            }
        }

        #endregion

    }
}
