/*
 * Builds a text audit trail of edits to an order by comparing the current rows in dtOrder with the
 * earlier copy in dtLOrder, and sets up the order grid's columns from stored settings.
 * LogReportMaster compares the header rows (M = 'MU') and adds a row to dtLog with branch, user,
 * machine, form title and a " ^ "-separated list of changes. LogReportTran must run after it,
 * since it finds that row by machine id and appends added, deleted and edited line items before
 * writing dtLog to a text file. SetClmWidth applies the branch's column config to DGVOrdInv and
 * fills chklPrdLis with the columns that are not locked.
 */
#region ---------- Using Directives ----------

using System;
using System.Linq;
using System.Data.Common;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        #region ---------- Functions ----------


        /// <summary>
        /// Every header row of dtLOrder is paired with every header row of dtOrder, and one dtLog
        /// row is added per pair; with one 'MU' row in each table that is exactly one log row.
        /// </summary>
        public void LogReportMaster()
        {
                // LogReport is cleared only here, not per pair, so when there are several pairs
                // each later log row also carries the text of the earlier pairs.
                LogReport = "";
                // The machine id is stored on the log row; LogReportTran later uses it to find
                // that row again.
                string MachId = GlobalClass.GetMACAddress();
                DataRow[] rowMU = dtOrder.Select("M = 'MU'");
                DataRow[] rowLMU = dtLOrder.Select("M = 'MU'");

                // row1 holds the earlier values and row2 the current ones, so each message reads
                // "From" row1 "To" row2.
                foreach (DataRow row1 in rowLMU)
                {
                    foreach (DataRow row2 in rowMU)
                    {
                        // All fields are compared as strings, so values that are numerically equal
                        // but format differently still count as a change.
                        if (row1["name"].ToString() != row2["name"].ToString() || row1["town"].ToString() != row2["town"].ToString())
                        {
                            LogReport = LogReport + "Party Changed.From :" + row1["name"] + "," + row1["town"] + "  To : " + row2["name"] + "," + row2["town"] + " ^ ";
                        }
                        if (row1["discper"].ToString() != row2["discper"].ToString())
                        {
                            LogReport = LogReport + "Bill Discount Changed.From :" + row1["discper"] + " To :" + row2["discper"] + " ^ ";
                        }
                        if (row1["invno"].ToString() != row2["invno"].ToString())
                        {
                            LogReport = LogReport + "Bill No Changed.From :" + row1["invno"] + "  To :" + row2["invno"] + " ^ ";
                        }
                        // The payment type code is turned into a word for the message: 1 is
                        // Credit, 2 Cash, 3 Card, and any other code leaves the word empty. For
                        // example, 1 changed to 2 logs "Sale Type Changed.From :Credit  To :Cash ^
                        // ".
                        if (row1["cacr"].ToString() != row2["cacr"].ToString())
                        {                                
                            string From = "", To = "";
                            if (row1["cacr"].ToString() == 1.ToString()) { From = "Credit"; }
                            if (row1["cacr"].ToString() == 2.ToString()) { From = "Cash"; }
                            if (row1["cacr"].ToString() == 3.ToString()) { From = "Card"; }
                            if (row2["cacr"].ToString() == 1.ToString()) { To = "Credit"; }
                            if (row2["cacr"].ToString() == 2.ToString()) { To = "Cash"; }
                            if (row2["cacr"].ToString() == 3.ToString()) { To = "Card"; }
                            LogReport = LogReport + "Sale Type Changed.From :" + From + "  To :" + To + " ^ ";
                        }
                        if (row1["invamt"].ToString() != row2["invamt"].ToString())
                        {
                            LogReport = LogReport + "Bill Amount Changed.From :" + row1["invamt"] + " To :" + row2["invamt"] + " ^ ";
                        }
                        if (row1["crnote"].ToString() != row2["crnote"].ToString())
                        {
                            LogReport = LogReport + "Remarks Note Changed.From :" + row1["crnote"] + " To :" + row2["crnote"] + " ^ ";
                        }
                        if (row1["crid"].ToString() != row2["crid"].ToString())
                        {
                            LogReport = LogReport + "Transport Changed.From :" + row1["crid"] + " To :" + row2["crid"] + " ^ ";
                        }
                        if (row1["cramt"].ToString() != row2["cramt"].ToString())
                        {
                            LogReport = LogReport + "Transport Amount Changed.From :" + row1["cramt"] + " To :" + row2["cramt"] + " ^ ";
                        }
                        // Salesman ids are logged by name, looked up in
                        // GlobalDataTable.SalesMenDt.
                        if (row1["slmid"].ToString() != row2["slmid"].ToString())
                        {
                            string From = "", To = "";
                            DataRow[] Rowsx;
                            Rowsx = GlobalDataTable.SalesMenDt.Select("slmid = '" + row1["slmid"].ToString() + "'");
                            // If several rows match, the last one's name wins; if none match, the
                            // name stays empty.
                            foreach (DataRow Rw in Rowsx)
                            {
                                From = Rw["salesman"].ToString();
                            }
                            Rowsx = GlobalDataTable.SalesMenDt.Select("slmid = '" + row2["slmid"].ToString() + "'");
                            foreach (DataRow Rww in Rowsx)
                            {
                                To = Rww["salesman"].ToString();
                            }
                            LogReport = LogReport + "Sales Man Changed.From :" + From + " To :" + To + " ^ ";
                        }
                        // The invform code is mapped to a form label: 1 Normal, 2 Against c form,
                        // 3 Without c Form, 4 F form; other codes give an empty label.
                        if (row1["invform"].ToString() != row2["invform"].ToString())
                        {
                            string From = "", To = "";
                            if (row1["invform"].ToString() == 1.ToString()) { From = "Normal"; }
                            if (row1["invform"].ToString() == 2.ToString()) { From = "Against c form"; }
                            if (row1["invform"].ToString() == 3.ToString()) { From = "Without c Form"; }
                            if (row1["invform"].ToString() == 4.ToString()) { From = "F form"; }
                            if (row2["invform"].ToString() == 1.ToString()) { To = "Normal"; }
                            if (row2["invform"].ToString() == 2.ToString()) { To = "Against c form"; }
                            if (row2["invform"].ToString() == 3.ToString()) { To = "Without c Form"; }
                            if (row2["invform"].ToString() == 4.ToString()) { To = "F form"; }

                            LogReport = LogReport + "Sale Type Changed.From :" + From + " To :" + To + " ^ ";
                        }
                        // The mfrid value is looked up in GlobalDataTable.Manufacture by its mfgid
                        // column and logged as a category name, using the last match or empty.
                        if (row1["mfrid"].ToString() != row2["mfrid"].ToString())
                        {
                            string From = "", To = "";
                            DataRow[] Rowsx;
                            Rowsx = GlobalDataTable.Manufacture.Select("mfgid = '" + row1["mfrid"].ToString() + "'");
                            foreach (DataRow Rw in Rowsx)
                            {
                                From = Rw["MfgName"].ToString();
                            }
                            Rowsx = GlobalDataTable.Manufacture.Select("mfgid = '" + row2["mfrid"].ToString() + "'");
                            foreach (DataRow Rww in Rowsx)
                            {
                                To = Rww["MfgName"].ToString();
                            }
                            LogReport = LogReport + "Category Changed.From :" + From + " To :" + To + " ^ ";
                        }
                        // The log row is added even when no field differed, in which case LogRmk
                        // holds only earlier text or nothing.
                        DataRow Lognew = dtLog.NewRow();
                        Lognew["brnid"] = GlobalClass.GlobalBrID.ToString();
                        Lognew["usrid"] = GlobalClass.GlobalUserID.ToString();
                        Lognew["machid"] = MachId;
                        Lognew["vctype"] = row2["vctype"].ToString();
                        Lognew["frmName"] = this.Text;
                        Lognew["LogRmk"] = LogReport;
                        // The log date comes from the current invoice date, not the system clock.
                        Lognew["LogDt"] = row2["invdt"];
                        dtLog.Rows.Add(Lognew);
                    }
                }
        }

        /// <summary>
        /// Appends line-item changes to the log row LogReportMaster added, adds the serial numbers
        /// of edited items to its Slnos column, then saves dtLog to a text file.
        /// </summary>
        public void LogReportTran()
        {
                string MachId = GlobalClass.GetMACAddress();
                // row[0] is the first log row for this machine; if LogReportMaster has not added
                // one, every later row[0] access throws.
                DataRow[] row = dtLog.Select("machid = '" + MachId + "'");

                // rowA (current) and rowLA (earlier) are the line items present in both versions,
                // and are compared by position, not by a key.
                DataRow[] rowA = dtOrder.Select("M = 'MBIU'");
                DataRow[] rowLA = dtLOrder.Select("M = 'MBIU'");

                // Rows marked 'MBI' are items new in this edit and are only reported as added.
                DataRow[] rowNew = dtOrder.Select("M = 'MBI'");

                foreach (DataRow rw in rowNew)
                {
                    // Rows whose crid is empty or "0" are skipped here and in the loop below.
                    if (rw["crid"].ToString() != "" && rw["crid"].ToString() != "0")
                    {
                        // The brnid, invform and invamt columns of these item rows are logged as
                        // item name, quantity and amount.
                        row[0]["LogRmk"] = row[0]["LogRmk"] + "Item Added. Item Name :" + rw["brnid"] + ",Qnty :" + rw["invform"] + ",Amount :" + rw["invamt"] + " ^ ";
                    }
                }

                // i walks rowLA and moves only when a qualifying rowA row is handled, so rowLA
                // must list the same items in the same order; fewer rowLA rows than qualifying
                // rowA rows makes rowLA[i] throw. j marks whether the current item counts as
                // edited.
                int i = 0, j = 0;
                foreach (DataRow rw in rowA)
                {
                    if (rw["crid"].ToString() != "" && rw["crid"].ToString() != "0")
                    {
                        j = 0;
                        // A quantity that became "0" is reported as a deletion; any other new
                        // quantity is reported as a change only when vctype is unchanged, since a
                        // vctype change is logged below instead.
                        if (rowLA[i]["invform"].ToString() != rw["invform"].ToString())
                        {
                            if (rw["invform"].ToString() == 0.ToString())
                            {
                                row[0]["LogRmk"] = row[0]["LogRmk"] + "Item Deleted. " + rowLA[i]["brnid"] + ",Qnty :" + rowLA[i]["invform"] + ",Amount :" + rowLA[i]["invamt"] + " ^ ";
                                j = 1;
                            }
                            else
                            {
                                if (rowLA[i]["vctype"].ToString() == rw["vctype"].ToString() && rowLA[i]["invform"].ToString() != rw["invform"].ToString())
                                {

                                    row[0]["LogRmk"] = row[0]["LogRmk"] + "Qnty changed. of:" + rowLA[i]["brnid"] + ", From Qnty :" + rowLA[i]["invform"] + ",Amount :" + rowLA[i]["invamt"] + ", To Qnty :" + rw["invform"] + ",Amount :" + rw["invamt"] + " ^ ";
                                    j = 1;
                                }
                            }
                        }
                        // A vctype change with the same Usrid value is logged as a batch change
                        // and does not set j; with a different Usrid it is logged as a product
                        // change with both quantities and amounts.
                        if (rowLA[i]["vctype"].ToString() != rw["vctype"].ToString())
                        {
                            if (rowLA[i]["Usrid"].ToString() == rw["Usrid"].ToString())
                            {
                                row[0]["LogRmk"] = row[0]["LogRmk"] + "Batch changed.  ^ ";
                            }
                            else
                            {
                                row[0]["LogRmk"] = row[0]["LogRmk"] + "Product changed.From :" + rowLA[i]["brnid"] + ",Qnty :" + rowLA[i]["invform"] + ",Amount :" + rowLA[i]["invamt"] + " To :" + rw["brnid"] + ",Qnty :" + rw["invform"] + ",Amount :" + rw["invamt"] + " ^ ";
                                j = 1;
                            }

                        }
                        // The rate (fn_sysid), MRP (town), discount, special discount and free
                        // (cacr) checks each append one message and mark the item as edited.
                        if (rowLA[i]["fn_sysid"].ToString() != rw["fn_sysid"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + "Rate changed. of :" + rowLA[i]["brnid"] + ", From :" + rowLA[i]["fn_sysid"] + " To :" + rw["brnid"] + "," + rw["fn_sysid"] + " ^ ";
                            j = 1;
                        }
                        if (rowLA[i]["town"].ToString() != rw["town"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + "MRP changed. of :" + rowLA[i]["brnid"] + ", From :" + rowLA[i]["town"] + " To :" + rw["brnid"] + "," + rw["town"] + " ^ ";
                            j = 1;
                        }
                        if (rowLA[i]["discper"].ToString() != rw["discper"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + " of:" + rowLA[i]["brnid"] + ", Discount changed.From :" + rowLA[i]["discper"] + " To :" + rw["brnid"] + "," + rw["discper"] + " ^ ";
                            j = 1;
                        }
                        if (rowLA[i]["SDisc"].ToString() != rw["SDisc"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + " of:" + rowLA[i]["brnid"] + ", Spl Discount changed.From :" + rowLA[i]["SDisc"] + " To :" + rw["SDisc"] + " ^ ";
                            j = 1;
                        }
                        if (rowLA[i]["cacr"].ToString() != rw["cacr"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + " of:" + rowLA[i]["brnid"] + ", Free changed.From :" + rowLA[i]["cacr"] + " To :" + rw["brnid"] + "," + rw["cacr"] + " ^ ";
                            j = 1;
                        }
                        // The crid code is turned into a sale type word: 1 gives "Sales" and 8
                        // gives "Sales Return"; other codes leave the word empty.
                        if (rowLA[i]["crid"].ToString() != rw["crid"].ToString())
                        {
                            string From = "", To = "";
                            if (rowLA[i]["crid"].ToString() == 1.ToString()) { From = "Sales"; }
                            else if (rowLA[i]["crid"].ToString() == 8.ToString()) { From = "Sales Return"; }
                            else if (rowLA[i]["crid"].ToString() == 1.ToString()) { From = "Defective Return"; }
                            if (rw["crid"].ToString() == 1.ToString()) { To = "Sales"; }
                            else if (rw["crid"].ToString() == 8.ToString()) { To = "Sales Return"; }
                            else if (rw["crid"].ToString() == 1.ToString()) { To = "Defective Return"; }
                            row[0]["LogRmk"] = row[0]["LogRmk"] + "Stype Changed.From :" + From + " To :" + rw["brnid"] + "," + To + " ^ ";
                            j = 1;
                        }
                        if (rowLA[i]["taxdesc"].ToString() != rw["taxdesc"].ToString())
                        {
                            row[0]["LogRmk"] = row[0]["LogRmk"] + "Tax changed.From :" + rowLA[i]["taxdesc"] + " To :" + rw["brnid"] + "," + rw["taxdesc"] + " ^ ";
                            j = 1;
                        }
                        // Only edited items add their serial number, each quoted and followed by a
                        // comma; items with SlNo1 5 and 9 give "'5','9',".
                        if (j == 1)
                        {
                            row[0]["Slnos"] = row[0]["Slnos"] + "'" + rw["SlNo1"].ToString() + "',";
                        }
                        // i advances only inside the crid check, keeping it aligned with the
                        // qualifying rows only.
                        i++;
                    }
                }
                // The whole dtLog table is written, to a file whose name joins "OrderLogReport",
                // the trimmed branch id, the trimmed accounting year and SaleTypeV.
                GlobalClass.DtToBachUpTxtFile(dtLog, "OrderLogReport" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
        }
        #endregion

        #region---- Modify Columns ------

        /// <summary>
        /// Reads the branch's column settings for vctype '8' in clmord order and applies each one
        /// to the matching DGVOrdInv column; every ColName must name an existing grid column.
        /// </summary>
        void SetClmWidth()
        {
            // A fresh table and a cleared checklist keep repeated calls from stacking entries.
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter Adapter1 = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='8' order by clmord", GlobalClassSqlSev.Sqlcon);
            Adapter1.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            Adapter1.Fill(configDtGlobal);

            for (var i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // active "1" shows the column and any other value hides it.
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString())
                {
                    DGVOrdInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = true;
                }
                else
                {
                    DGVOrdInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = false;
                }

                // Only unlocked columns (clmlck "0") go into the checklist, ticked when active is
                // "1" and unticked when it is "0"; locked columns and other active values are left
                // out, so checklist positions follow clmord among the unlocked rows only.
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), true);
                }
                else if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 0.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), false);
                }

                // A blank clmSize keeps the column's current FillWeight; a non-blank value must
                // convert to an integer or Convert.ToInt32 throws.
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")].ToString().Trim() != "")
                {
                    DGVOrdInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")]);
                }
                // The header always takes the configured display name, whatever the visibility.
                DGVOrdInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].HeaderText = configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString();
            }
        }
        #endregion
    }
}
