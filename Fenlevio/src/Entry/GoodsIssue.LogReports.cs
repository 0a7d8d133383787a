/*
 * Builds audit-log rows for an edited goods issue by comparing the current rows in dtGoosIssue
 * against a second copy of the same rows in dtLGoodsIssue, then writing readable change remarks
 * into dtLog. LogReportMaster compares header rows marked 'MU' and adds one dtLog row for each
 * compared pair that differs. LogReportTran compares item rows marked 'MBIU' and 'MBI' and appends
 * item remarks to the first dtLog row carrying this machine's MAC address, creating that row if
 * dtLog is empty. In both methods, dtLGoodsIssue supplies the "From" value, dtGoosIssue supplies
 * the "To" value, and every remark ends with " ^ ". If LogReportMaster runs first and adds a row,
 * LogReportTran appends its item remarks to that row instead of creating another one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Net.NetworkInformation;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;
using System.ServiceProcess;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {

        public void LogReportMaster()
        {
            // The date is built without zero padding, so a day of 5 and a month of 3 give "5/3/"
            // followed by the four-digit year.
            string LDt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int upd = 0;
            // LogReport is reset once per call, not once per pair, so each dtLog row added below
            // carries every remark collected up to that point.
            LogReport = "";

            // The MAC address is stored as machid; LogReportTran uses it to find the log row it
            // appends to.
            string id = GlobalClass.GetMACAddress();
           
            DataRow[] drcGoodsIssue = dtGoosIssue.Select("M = 'MU'");
            DataRow[] drLGoodsIssue = dtLGoodsIssue.Select("M = 'MU'");

            // Every old header row is compared with every current header row, so one row on each
            // side gives one comparison and two on each side give four.
            foreach (DataRow row in drLGoodsIssue)
            {
                foreach (DataRow Lrow in drcGoodsIssue)
                {
                    // Resetting upd for each pair means a log row is added only when this
                    // particular pair has a difference.
                    upd = 0;
                    // All comparisons use each value's ToString text, so two values count as equal
                    // only when their text matches.
                    if (row["name"].ToString() != Lrow["name"].ToString() || row["town"].ToString() != Lrow["town"].ToString())
                    {
                        LogReport = LogReport + "Party Changed.From :" + row["name"] + "," + row["town"] + "  To : " + Lrow["name"] + "," + Lrow["town"] + " ^ ";
                        upd = 1;
                    }

                    if (row["discper"].ToString() != Lrow["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + row["discper"] + " To :" + Lrow["discper"] + " ^ ";
                        upd = 1;
                    }

                    if (row["invno"].ToString() != Lrow["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + row["invno"] + "  To :" + Lrow["invno"] + " ^ ";
                        upd = 1;
                    }
                    if (row["cacr"].ToString() != Lrow["cacr"].ToString())
                    {
                        string by = "", cr = "";
                        // The codes 1, 2 and 3 map to Credit, Cash and Card; any other code leaves
                        // the label empty in the remark.
                        if (row["cacr"].ToString() == 1.ToString())
                            by = "Credit";
                        if (row["cacr"].ToString() == 2.ToString())
                            by = "Cash";
                        if (row["cacr"].ToString() == 3.ToString())
                            by = "Card";

                        if (Lrow["cacr"].ToString() == 1.ToString())
                            cr = "Credit";
                        if (Lrow["cacr"].ToString() == 2.ToString())
                            cr = "Cash";

                        if (Lrow["cacr"].ToString() == 3.ToString())
                            cr = "Card";

                        LogReport = LogReport + "Sale Type Changed.From :" + by + "  To :" + cr + " ^ ";
                        upd = 1;
                    }
                    if (row["invamt"].ToString() != Lrow["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + row["invamt"] + " To :" + Lrow["invamt"] + " ^ ";
                        upd = 1;
                    }
                    if (row["crnote"].ToString() != Lrow["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + row["crnote"] + " To :" + Lrow["crnote"] + " ^ ";
                        upd = 1;
                    }
                    if (row["crid"].ToString() != Lrow["crid"].ToString())
                    {
                        LogReport = LogReport + "Transport Changed.From :" + row["crid"] + " To :" + Lrow["crid"] + " ^ ";
                        upd = 1;
                    }
                    if (row["cramt"].ToString() != Lrow["cramt"].ToString())
                    {
                        LogReport = LogReport + " Credit Note Amount Changed.From :" + row["cramt"] + " To :" + Lrow["cramt"] + " ^ ";
                        upd = 1;
                    }

                    // The invform codes 1 to 4 get their own labels, but this change is logged
                    // under the same "Sale Type Changed" heading as cacr.
                    if (row["invform"].ToString() != Lrow["invform"].ToString())
                    {
                        string by = "", cr = "";
                        if (row["invform"].ToString() == 1.ToString())
                            by = "Normal";
                        if (row["invform"].ToString() == 2.ToString())
                            by = "Against C form";
                        if (row["invform"].ToString() == 3.ToString())
                            by = "Without C Form";

                        if (row["invform"].ToString() == 4.ToString())
                            by = "F form";

                        if (Lrow["invform"].ToString() == 1.ToString())
                            cr = "Normal";
                        if (Lrow["invform"].ToString() == 2.ToString())
                            cr = "Against C form";
                        if (Lrow["invform"].ToString() == 3.ToString())
                            cr = "Without C Form";
                        if (Lrow["invform"].ToString() == 4.ToString())
                            cr = "F form";

                        LogReport = LogReport + "Sale Type Changed.From :" + by + " To :" + cr + " ^ ";
                        upd = 1;
                    }

                    // The new log row takes vctype from the current row and takes SysNo from the
                    // issue-number text box.
                    if (upd == 1)
                    {
                        DataRow dr = dtLog.NewRow();
                        dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                        dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                        dr["machid"] = id;
                        dr["vctype"] = Lrow["vctype"].ToString();
                        dr["frmName"] = this.Text;
                        dr["LogRmk"] = LogReport;
                        dr["SysNo"] = txtIssueNo.Text.Trim();
                        dr["LogDt"] = LDt;
                        dtLog.Rows.Add(dr);

                    }
                }
            }
          
        }


        /// <summary>
        /// Appends item-level remarks for added, deleted and edited lines to a single dtLog row,
        /// which LogReportMaster may have created, and empties dtLog when that row ends up with no
        /// remark.
        /// </summary>
        public void LogReportTran()
        {
            string LDt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string id = GlobalClass.GetMACAddress();
            // drc holds the log rows for this machine, and all remarks below are appended to
            // drc[0].
            DataRow[] drc = dtLog.Select("machid = '" + id + "'");

            DataRow[] drcGoodsIssue = dtGoosIssue.Select("M = 'MBIU'");
            DataRow[] drLGoodsIssue = dtLGoodsIssue.Select("M = 'MBIU'");


            // Candidate added items are 'MBI' rows whose Usrid is neither blank nor "0".
            DataRow[] drcAGoodsIssue = dtGoosIssue.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");

            // When dtLog is empty, a blank row with vctype "1" is created so item remarks have a
            // target, and drc is selected again to pick it up.
            if ( dtLog.Rows.Count == 0)
            {
                DataRow drLog = dtLog.NewRow();
                drLog["brnid"] = GlobalClass.GlobalBrID.ToString();
                drLog["usrid"] = GlobalClass.GlobalUserID.ToString();
                drLog["machid"] = id;
                drLog["vctype"] = 1.ToString();
                drLog["frmName"] = this.Text;
                drLog["LogRmk"] = "";
                drLog["SysNo"] = txtIssueNo.Text.Trim();
                drLog["LogDt"] = LDt;
                dtLog.Rows.Add(drLog);

                drc = dtLog.Select("machid = '" + id + "'");
            }
            foreach (DataRow rows in drcAGoodsIssue)
            {
                // A blank or "0" sys value marks an item that had no earlier saved row; in these
                // rows brnid holds the item name, invform the quantity and invamt the amount.
                if (rows["sys"].ToString() == "" || rows["sys"].ToString()=="0")
                {
                    drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Item Added. Item Name :" + rows["brnid"] + ",Qnty :" + rows["invform"] + ",Amount :" + rows["invamt"] + " ^ ";
                }
            }

            // rowIndex pairs the nth current row that has a sys value with the nth old 'MBIU' row
            // by position, not by key, so both selections must list the items in the same order.
            int rowIndex = 0;
            int changed = 0;
            // When no old rows exist there is nothing to compare, and only the added-item remarks
            // apply.
            if (dtLGoodsIssue.Rows.Count > 0)
            {
                foreach (DataRow rows in drcGoodsIssue)
                {
                    if (rows["sys"].ToString() != "" && rows["sys"].ToString() != "0")
                    {
                        changed = 0;
                        DataRow old = drLGoodsIssue[rowIndex];
                        if (old["invform"].ToString() != rows["invform"].ToString())
                        {
                            // A current quantity of "0" is logged as a deletion using the old
                            // row's name, quantity and amount, and no quantity-change remark is
                            // written.
                            if (rows["invform"].ToString() == 0.ToString())
                            {
                                drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Item Deleted. " + old["brnid"] + ",Qnty :" + old["invform"] + ",Amount :" + old["invamt"] + " ^ ";
                                changed = 1;
                            }
                            else
                            {
                                // A quantity change is logged only when vctype is unchanged; when
                                // vctype also differs, the product or batch check below reports
                                // the change.
                                if (old["vctype"].ToString() == rows["vctype"].ToString() && old["invform"].ToString() != rows["invform"].ToString())
                                {
                                    drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Qnty changed. of:" + old["brnid"] + ", From Qnty :" + old["invform"] + ",Amount :" + old["invamt"] + ", To Qnty :" + rows["invform"] + ",Amount :" + rows["invamt"] + " ^ ";
                                    changed = 1;
                                }
                            }
                        }
                        // With a different vctype, an unchanged Usrid is logged as a batch change
                        // and a different Usrid as a product change; only the product change sets
                        // changed.
                        if (old["vctype"].ToString() != rows["vctype"].ToString())
                        {
                            if (old["Usrid"].ToString() == rows["Usrid"].ToString())
                            {
                                drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Batch changed.  ^ ";
                            }
                            else
                            {
                                drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Product changed.From :" + old["brnid"] + ",Qnty :" + old["invform"] + ",Amount :" + old["invamt"] + " To :" + rows["brnid"] + ",Qnty :" + rows["invform"] + ",Amount :" + rows["invamt"] + " ^ ";
                                changed = 1;
                            }
                        }

                        // These checks reuse header-named columns for item fields: expmnth holds
                        // expiry, name the purchase rate, fn_sysid the sale rate, town the MRP,
                        // mobile the discount, cacr the free quantity and taxdesc the tax.
                        if (old["expmnth"].ToString() != rows["expmnth"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Expiry changed. of :" + old["brnid"] + ", From :" + old["expmnth"] + " To :" + rows["brnid"] + "," + rows["expmnth"] + " ^ ";
                            changed = 1;
                        }
                        if (old["name"].ToString() != rows["name"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Purchase Rate changed. of :" + old["brnid"] + ", From :" + old["name"] + " To :" + rows["brnid"] + "," + rows["name"] + " ^ ";
                            changed = 1;
                        }
                        if (old["fn_sysid"].ToString() != rows["fn_sysid"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Sale Rate changed. of :" + old["brnid"] + ", From :" + old["fn_sysid"] + " To :" + rows["brnid"] + "," + rows["fn_sysid"] + " ^ ";
                            changed = 1;
                        }
                        if (old["town"].ToString() != rows["town"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + "MRP changed. of :" + old["brnid"] + ", From :" + old["town"] + " To :" + rows["brnid"] + "," + rows["town"] + " ^ ";
                            changed = 1;
                        }
                        if (old["mobile"].ToString() != rows["mobile"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + " of:" + old["brnid"] + ", Discount changed.From :" + old["mobile"] + " To :" + rows["brnid"] + "," + rows["mobile"] + " ^ ";
                            changed = 1;
                        }
                        if (old["cacr"].ToString() != rows["cacr"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + " of:" + old["brnid"] + ", Free changed.From :" + old["cacr"] + " To :" + rows["brnid"] + "," + rows["cacr"] + " ^ ";
                            changed = 1;
                        }
                        if (old["taxdesc"].ToString() != rows["taxdesc"].ToString())
                        {
                            drc[0]["LogRmk"] = drc[0]["LogRmk"] + "Tax changed.From :" + old["taxdesc"] + " To :" + rows["brnid"] + "," + rows["taxdesc"] + " ^ ";
                            changed = 1;
                        }

                        // Each changed line adds its dramt value, quoted and followed by a comma,
                        // to Slnos; dramt values 12 and 15 give "'12','15',".
                        if (changed == 1)
                        {
                            drc[0]["Slnos"] = drc[0]["Slnos"] + "'" + rows["dramt"].ToString() + "',";
                        }

                        // rowIndex advances only for rows that have a sys value, which keeps the
                        // positional pairing with the old rows aligned.
                        rowIndex++;
                    }

                }
            }

            // When the machine's first log row holds no remark, every row in dtLog is cleared, so
            // nothing is left to save.
            if (drc[0]["LogRmk"].ToString() == "")
            {
                dtLog.Rows.Clear();
            }
        }
    }
}
