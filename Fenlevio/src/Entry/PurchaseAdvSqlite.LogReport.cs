/*
 * Records what changed on a purchase bill as readable remarks in dtLog, comparing each row of
 * dtLPurchase (the "From" side) with dtPurchase (the "To" side). LogReportMaster compares header
 * rows marked 'MU' field by field and adds one dtLog row per differing pair. LogReportTran
 * compares item rows marked 'MBIU' by position and appends item changes to the first dtLog row
 * whose machid is this machine's MAC address. Every change ends in " ^ ". If LogReportMaster has
 * already added a row for this MAC, LogReportTran appends to it; otherwise LogReportTran makes its
 * own row, and it empties dtLog when no remark was written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Builds header-level change text in the shared LogReport field. Each difference between
        /// an earlier header row and a current header row adds a "Field Changed.From :old To :new ^
        /// " piece, and a dtLog row is added for each pair that differs at all.
        /// </summary>
        public void LogReportMaster()
        {
            // Day, month and year have no zero padding and are joined with "/", so day 5 of month
            // 3 gives "5/3/" followed by the four-digit year.
            string logDt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int logEntry = 0;
            // LogReport is cleared only here, not for each pair, so text builds up across pairs.
            // If two pairs both differ, the second dtLog row's LogRmk also holds the first pair's
            // text.
            LogReport = "";
            string MAcno = GlobalClass.GetMACAddress();
            // Both tables are filtered on M = 'MU', and the nested loops compare every earlier
            // header row with every current one. With one header row on each side, that is a
            // single comparison.
            DataRow[] drMaster = dtPurchase.Select("M = 'MU'");
            DataRow[] drLMaster = dtLPurchase.Select("M = 'MU'");
            foreach (DataRow tag1 in drLMaster)
            {
                foreach (DataRow tag2 in drMaster)
                {
                    // The flag is reset for each pair, so a pair gets a log row only if one of its
                    // own fields differs.
                    logEntry = 0;
                    // Fields are compared as strings, so a DBNull and an empty value count as
                    // equal. A change to either name or town gives one combined entry showing both
                    // parts on each side.
                    if ((tag1["name"].ToString() != tag2["name"].ToString()) || (tag1["town"].ToString() != tag2["town"].ToString()))
                     {
                         LogReport = LogReport + "Party Changed." + "From :" + tag1["name"] + "," + tag1["town"] + "  To : " + tag2["name"] + "," + tag2["town"]+ " ^ " ;
                         logEntry = 1;
                     }
                    if (tag1["discper"].ToString() != tag2["discper"].ToString())
                     {
                         LogReport = LogReport + "Bill Discount Changed." + "From :" + tag1["discper"] + " To :" + tag2["discper"] + " ^ ";
                         logEntry = 1;
                     }
                    if (tag1["invno"].ToString() != tag2["invno"].ToString())
                     {
                         LogReport = LogReport + "Bill No Changed." + "From :" + tag1["invno"] + "  To :" + tag2["invno"] + " ^ ";
                         logEntry = 1;
                     }
                    if (tag1["cacr"].ToString() != tag2["cacr"].ToString())
                     {
                         // cacr codes map 1 to Credit, 2 to Cash and 3 to Card. Any other code
                         // leaves its label empty, so a change from 5 to 2 is written as "From :
                         // To :Cash".
                         string by = "";
                         string cr = "";
                         if (tag1["cacr"].ToString() == (1).ToString()) { by = "Credit"; }
                         if (tag1["cacr"].ToString() == (2).ToString()) { by = "Cash"; }
                         if (tag1["cacr"].ToString() == (3).ToString()) { by = "Card"; }
                         if (tag2["cacr"].ToString() == (1).ToString()) { cr = "Credit"; }
                         if (tag2["cacr"].ToString() == (2).ToString()) { cr = "Cash"; }
                         if (tag2["cacr"].ToString() == (3).ToString()) { cr = "Card"; }

                         LogReport = LogReport + "Sale Type Changed." + "From :" + by + "  To :" + cr + " ^ ";
                         logEntry = 1;
                     }
                    if (tag1["invamt"].ToString() != tag2["invamt"].ToString())
                     {
                         LogReport = LogReport + "Bill Amount Changed." + "From :" + tag1["invamt"] + " To :" + tag2["invamt"] + " ^ ";
                         logEntry = 1;
                     }
                    if (tag1["crnote"].ToString() != tag2["crnote"].ToString())
                     {
                         LogReport = LogReport + "Remarks Note Changed." + "From :" + tag1["crnote"] + " To :" + tag2["crnote"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["TrnsName"].ToString() != tag2["TrnsName"].ToString())
                     {
                         LogReport = LogReport + "Transport Name Changed." + "From :" + tag1["TrnsName"] + " To :" + tag2["TrnsName"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["TransAmt"].ToString() != tag2["TransAmt"].ToString())
                     {
                         LogReport = LogReport + "Transport Amount Changed." + "From :" + tag1["TransAmt"] + " To :" + tag2["TransAmt"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["TypeOfGoods"].ToString() != tag2["TypeOfGoods"].ToString())
                     {
                         LogReport = LogReport + "TypeOfGoods Changed." + "From :" + tag1["TypeOfGoods"] + " To :" + tag2["TypeOfGoods"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["NoCase"].ToString() != tag2["NoCase"].ToString())
                     {
                         LogReport = LogReport + "NoCase Changed." + "From :" + tag1["NoCase"] + " To :" + tag2["NoCase"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["WayBilNo"].ToString() != tag2["WayBilNo"].ToString())
                     {
                         LogReport = LogReport + "WayBilNo Changed." + "From :" + tag1["WayBilNo"] + " To :" + tag2["WayBilNo"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["LrNo"].ToString() != tag2["LrNo"].ToString())
                     {
                         LogReport = LogReport + "LrNo Changed." + "From :" + tag1["LrNo"] + " To :" + tag2["LrNo"] + " ^ ";
                         logEntry = 1;
                     }
                     if (tag1["LrDt"].ToString() != tag2["LrDt"].ToString())
                     {
                         LogReport = LogReport + "LrDt Changed." + "From :" + tag1["LrDt"] + " To :" + tag2["LrDt"] + " ^ ";
                         logEntry = 1;
                     }
                    if (tag1["cramt"].ToString() != tag2["cramt"].ToString())
                     {
                         LogReport = LogReport + " Credit Note Amount Changed." + "From :" + tag1["cramt"] + " To :" + tag2["cramt"] + " ^ ";
                         logEntry = 1;
                     }
                    // invform codes map 1 to Normal, 2 to Against C form, 3 to Without C Form and
                    // 4 to F form. This entry is also headed "Sale Type Changed.", and unknown
                    // codes give an empty label.
                    if (tag1["invform"].ToString() != tag2["invform"].ToString())
                     {
                         string da = "";
                         string dst = "";
                         if (tag1["invform"].ToString() == (1).ToString()) { da = "Normal"; }
                         if (tag1["invform"].ToString() == (2).ToString()) { da = "Against C form"; }
                         if (tag1["invform"].ToString() == (3).ToString()) { da = "Without C Form"; }
                         if (tag1["invform"].ToString() == (4).ToString()) { da = "F form"; }
                         if (tag2["invform"].ToString() == (1).ToString()) { dst = "Normal"; }
                         if (tag2["invform"].ToString() == (2).ToString()) { dst = "Against C form"; }
                         if (tag2["invform"].ToString() == (3).ToString()) { dst = "Without C Form"; }
                         if (tag2["invform"].ToString() == (4).ToString()) { dst = "F form"; }

                         LogReport = LogReport + "Sale Type Changed." + "From :" + da + " To :" + dst + " ^ ";
                         logEntry = 1;
                     }

                    // vctype is taken from the current row and SysNo from the bill number box,
                    // trimmed. LogRmk gets the whole LogReport text built so far.
                    if (logEntry == 1)
                     {
                         DataRow dr = dtLog.NewRow();
                         dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                         dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                         dr["machid"] = MAcno;
                         dr["vctype"] = tag2["vctype"].ToString();
                         dr["frmName"] = this.Text;
                         dr["LogRmk"] = LogReport;
                         dr["SysNo"] = txtBillNo.Text.Trim();
                         dr["LogDt"] = logDt;
                         dtLog.Rows.Add(dr);
                     }
                 }
            }
        }
        /// <summary>
        /// Appends item-level change text to the first dtLog row for this machine and collects the
        /// dramt of each changed item in that row's Slnos column. Rows are paired by order, not by
        /// key.
        /// </summary>
        public void LogReportTran()
        {
            string logDt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string MAcno = GlobalClass.GetMACAddress();
            // This selection picks up any row LogReportMaster added, because those rows also carry
            // machid = MAC. Item text is then appended to the header remarks.
            DataRow[] drLog = dtLog.Select("machid = '" + MAcno + "'");
            DataRow[] drTran = dtPurchase.Select("M = 'MBIU'");
            DataRow[] drLTran = dtLPurchase.Select("M = 'MBIU'");
            // These are the current item rows marked 'MBI' with a Usrid that is neither empty nor
            // "0". They are only used to detect added items below.
            DataRow[] drs = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");
            // When dtLog is empty, a placeholder row is made with vctype "1" and an empty remark
            // so there is a row to append to. The selection is then run again, because drLog was
            // captured before the row existed.
            if (dtLog.Rows.Count == 0)
            {
                DataRow dr = dtLog.NewRow();
                dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                dr["machid"] = MAcno;
                dr["vctype"] = (1).ToString();
                dr["frmName"] = this.Text;
                dr["LogRmk"] = "";
                dr["SysNo"] = txtBillNo.Text.Trim();
                dr["LogDt"] = logDt;
                dtLog.Rows.Add(dr);

                drLog = dtLog.Select("machid = '" + MAcno + "'");
            }
            foreach (DataRow tag1 in drs)
            {
                // An empty or "0" sys marks an item with no saved id, which is logged as added.
                // Per the log labels, brnid is the item name, invform the quantity and invamt the
                // amount.
                if ((tag1["sys"].ToString() == "") || (tag1["sys"].ToString() == "0"))
                {
                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Added. " + "Item Name :" + tag1["brnid"] + ",Qnty :" + tag1["invform"] + ",Amount :" + tag1["invamt"] + " ^ ";
                }
            }
            int j = 0;
            int l = 0;
            // With no earlier rows there is nothing to pair with, so only the added-item text from
            // above can appear.
            if (dtLPurchase.Rows.Count > 0)
            {
                foreach (DataRow tag1 in drTran)
                {
                    // Only rows with a saved sys are compared, and j advances only for them, so
                    // the k-th such current row is compared with drLTran[k]. For example, current
                    // rows with sys "", "12", "15" pair "12" with drLTran[0] and "15" with
                    // drLTran[1].
                    if ((tag1["sys"].ToString() != "") && (tag1["sys"].ToString() != "0"))
                    {
                        l = 0;
                        // A new quantity of "0" is logged as a deletion showing the earlier name,
                        // quantity and amount. Otherwise a quantity change is logged only when
                        // vctype is unchanged, since a vctype change is reported below as a batch
                        // or product change.
                        if (drLTran[j]["invform"].ToString() != tag1["invform"].ToString())
                        {
                            if (tag1["invform"].ToString() == (0).ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Deleted. " + drLTran[j]["brnid"] + ",Qnty :" + drLTran[j]["invform"] + ",Amount :" + drLTran[j]["invamt"] + " ^ ";
                                l = 1;
                            }
                            else
                            {
                                if ((drLTran[j]["vctype"].ToString() == tag1["vctype"].ToString()) && (drLTran[j]["invform"].ToString() != tag1["invform"].ToString()))
                                {
                                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Qnty changed. of:" + drLTran[j]["brnid"] + ", From Qnty :" + drLTran[j]["invform"] + ",Amount :" + drLTran[j]["invamt"] + ", To Qnty :" + tag1["invform"] + ",Amount :" + tag1["invamt"] + " ^ ";
                                    l = 1;
                                }
                            }
                        }
                        // A vctype change with the same Usrid is logged as a batch change with no
                        // detail. A different Usrid is logged as a product change showing both
                        // items' name, quantity and amount.
                        if (drLTran[j]["vctype"].ToString() != tag1["vctype"].ToString())
                        {
                            if (drLTran[j]["Usrid"].ToString() == tag1["Usrid"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Batch changed.  ^ ";
                                l = 1;
                            }
                            else
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Product changed.From :" + drLTran[j]["brnid"] + ",Qnty :" + drLTran[j]["invform"] + ",Amount :" + drLTran[j]["invamt"] + " To :" + tag1["brnid"] + ",Qnty :" + tag1["invform"] + ",Amount :" + tag1["invamt"] + " ^ ";
                                l = 1;
                            }
                        }
                        // From here, each field check follows one pattern: the earlier item name
                        // after "of", the earlier value, then the current item name and value. Per
                        // the labels, expmnth is expiry, name is purchase rate, fn_sysid is sale
                        // rate and town is MRP.
                        if (drLTran[j]["expmnth"].ToString() != tag1["expmnth"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Expiry changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["expmnth"] + " To :" + tag1["brnid"] + "," + tag1["expmnth"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["name"].ToString() != tag1["name"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Purchase Rate changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["name"] + " To :" + tag1["brnid"] + "," + tag1["name"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["fn_sysid"].ToString() != tag1["fn_sysid"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Sale Rate changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["fn_sysid"] + " To :" + tag1["brnid"] + "," + tag1["fn_sysid"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["town"].ToString() != tag1["town"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "MRP changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["town"] + " To :" + tag1["brnid"] + "," + tag1["town"] + " ^ ";
                            l = 1;
                        }
                        // Per the labels, invdt, pydis and Rate3 are the three extra rates;
                        // mobile, licno and Spldisamt below are the discount, discount amount and
                        // special discount amount.
                        if (drLTran[j]["invdt"].ToString() != tag1["invdt"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate1 changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["invdt"] + " To :" + tag1["brnid"] + "," + tag1["invdt"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["pydis"].ToString() != tag1["pydis"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate2 changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["pydis"] + " To :" + tag1["brnid"] + "," + tag1["pydis"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["Rate3"].ToString() != tag1["Rate3"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate3 changed. of :" + drLTran[j]["brnid"] + ", From :" + drLTran[j]["Rate3"] + " To :" + tag1["brnid"] + "," + tag1["Rate3"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["mobile"].ToString() != tag1["mobile"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLTran[j]["brnid"] + ", Discount changed.From :" + drLTran[j]["mobile"] + " To :" + tag1["brnid"] + "," + tag1["mobile"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["licno"].ToString() != tag1["licno"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLTran[j]["brnid"] + ", Discount Amount changed.From :" + drLTran[j]["licno"] + " To :" + tag1["brnid"] + "," + tag1["licno"] + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["Spldisamt"].ToString() != tag1["Spldisamt"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLTran[j]["brnid"] + ", Special Discount Amount changed.From :" + drLTran[j]["Spldisamt"] + " To :" + tag1["brnid"] + "," + tag1["Spldisamt"] + " ^ ";
                            l = 1;
                        }
                        // A TxOnRt difference marks the item as changed without adding any text.
                        // Its dramt still goes into Slnos, even if it is the item's only change.
                        if (drLTran[j]["TxOnRt"].ToString() != tag1["TxOnRt"].ToString())
                        {
                            l = 1;
                        }
                        // Per its label, cacr holds the free quantity on item rows, unlike its
                        // sale-type use on header rows.
                        if (drLTran[j]["cacr"].ToString() != tag1["cacr"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLTran[j]["brnid"] + ", Free changed.From :" + drLTran[j]["cacr"] + " To :" + tag1["brnid"] + "," + tag1["cacr"] + " ^ ";
                            l = 1;
                        }
                        // crid 6 is labelled Purchase and 4 Purchase Return. Other codes give an
                        // empty label, and the "To" side shows the current item name before its
                        // label.
                        if (drLTran[j]["crid"].ToString() != tag1["crid"].ToString())
                        {
                            string dta = "";
                            string dtb = "";
                            if (drLTran[j]["crid"].ToString() == (6).ToString()) { dta = "Purchase"; }
                            if (drLTran[j]["crid"].ToString() == (4).ToString()) { dta = "Purchase Return"; }

                            if (tag1["crid"].ToString() == (6).ToString()) { dtb = "Purchase"; }
                            if (tag1["crid"].ToString() == (4).ToString()) { dtb = "Purchase Return"; }

                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Stype Changed." + "From :" + dta + " To :" + tag1["brnid"] + "," + dtb + " ^ ";
                            l = 1;
                        }
                        if (drLTran[j]["taxdesc"].ToString() != tag1["taxdesc"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Tax changed." + "From :" + drLTran[j]["taxdesc"] + " To :" + tag1["brnid"] + "," + tag1["taxdesc"] + " ^ ";
                            l = 1;
                        }
                        // Each changed item's dramt is added to Slnos in quotes with a trailing
                        // comma. Items with dramt 3 and 7 give "'3','7',".
                        if (l == 1)
                        {
                            drLog[0]["Slnos"] = drLog[0]["Slnos"] + "'" + tag1["dramt"].ToString() + "'" + ",";
                        }
                        j = j + 1;
                    }
                }
            }
            // If no header or item text was written to the first matching row, every dtLog row is
            // removed, including a placeholder made above. This leaves nothing to log for an
            // unchanged bill.
            if ((drLog[0]["LogRmk"].ToString() == ""))
            {
                dtLog.Rows.Clear();
            }
        }
    }
}
