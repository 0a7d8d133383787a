/*
 * Builds a text audit remark for the current bill by comparing its sale lines against an earlier
 * copy, and appends each difference to a single log row found by the machine's MAC address.
 * Unsaved lines (MBI rows with a voucher type and no sysno) are logged as additions. Saved MBIU
 * lines in dtSales are paired by position with MBIU rows in dtLSales and compared field by field.
 * The serial of every changed line is gathered in Slnos. When the remark stays empty, every row of
 * dtLog is cleared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Log Report
        public void LogReportTran()
        {
            // Day, month and year are joined without zero padding, so day 5 of month 3 gives
            // "5/3/" followed by the year.
            string _logdt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string _machid = GlobalClass.GetMACAddress();

            DataRow[] drLog = dtLog.Select("machid = '" + _machid + "'");
            DataRow[] drLSales = dtSales.Select("M = 'MBIU'");
            DataRow[] drPL = dtLSales.Select("M = 'MBIU'");
            DataRow[] drSales = dtSales.Select("M = 'MBI' and vctype <> ''");
            // A new log row is only created when the table has no rows at all; otherwise the row
            // already matching this machine id is reused.
            if (dtLog.Rows.Count == 0)
            {
                DataRow dr = dtLog.NewRow();
                dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                dr["machid"] = _machid;
                dr["vctype"] = SaleTypeV;
                dr["frmName"] = this.Text;
                dr["LogRmk"] = "";
                // The bill number and sysnoGlobal are combined only when sysnoGlobal is neither
                // empty nor "0", e.g. bill 12 with sysno 7 gives "12/7".
                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                { dr["SysNo"] = txtbill.Text.Trim() + "/" + sysnoGlobal; }
                else { dr["SysNo"] = txtbill.Text.Trim(); }
                dr["LogDt"] = _logdt;
                dtLog.Rows.Add(dr);
                // Selecting again makes drLog[0] point at the row just added, since the earlier
                // select ran before it existed.
                drLog = dtLog.Select("machid = '" + _machid + "'");
            }
            //Add new
            foreach (DataRow dr in drSales)
            {
                // A line with an empty or "0" sysno has never been saved, so it is logged as
                // added; every remark entry ends with " ^ " as a separator.
                if (dr["sysno"].ToString() == "" || dr["sysno"].ToString() == "0")
                {
                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Added. Item Name :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                }
            }
            //modify
            int abc = 0;
            // xyz marks whether the current line produced any remark, and abc indexes drPL; abc
            // only advances for lines that are compared.
            int xyz = 0;
            foreach (DataRow dr in drLSales)
            {
                // Only lines that carry a sysno are compared against their earlier copy.
                if (dr["sysno"].ToString() != "" && dr["sysno"].ToString() != "0")
                {
                    xyz = 0;
                    if (drPL[abc]["invform"].ToString() != dr["invform"].ToString() )
                    {
                        // A quantity that has become "0" is logged as a deletion, using the old
                        // copy's values.
                        if (dr["invform"].ToString() == 0.ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Deleted. " + drPL[abc]["brnid"] + ",Qnty :" + drPL[abc]["invform"] + ",Amount :" + drPL[abc]["invamt"] + " ^ ";
                            xyz = 1;
                        }
                        else
                        {
                            // A quantity change is only logged here when the voucher type is
                            // unchanged; a voucher type difference is handled by the next block
                            // instead.
                            if (drPL[abc]["vctype"].ToString() == dr["vctype"].ToString() && drPL[abc]["invform"].ToString() != dr["invform"].ToString())
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Qnty changed. of:"
                                    + drPL[abc]["brnid"] + ", From Qnty :" + drPL[abc]["invform"] + ",Amount :" + drPL[abc]["invamt"]
                                    + ", To Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                xyz = 1;
                            }
                        }
                    }
                    // When the voucher type differs, matching Usrid values are logged as a batch
                    // change without details; otherwise both sides are logged as a product change.
                    if (drPL[abc]["vctype"].ToString() != dr["vctype"].ToString())
                    {
                        if (drPL[abc]["Usrid"].ToString() == dr["Usrid"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Batch changed.  ^ ";
                            xyz = 1;
                        }
                        else
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Product changed.From :" 
                                + drPL[abc]["brnid"] + ",Qnty :" + drPL[abc]["invform"] + ",Amount :" + drPL[abc]["invamt"]
                                + " To :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                            xyz = 1;
                        }
                    }
                    if (drPL[abc]["fn_sysid"].ToString() != dr["fn_sysid"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate changed. of :"
                            + drPL[abc]["brnid"] + ", From :" + drPL[abc]["fn_sysid"] + " To :" + dr["brnid"] + "," + dr["fn_sysid"] + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["town"].ToString() != dr["town"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "MRP changed. of :"
                            + drPL[abc]["brnid"] + ", From :" + drPL[abc]["town"] + " To :" + dr["brnid"] + "," + dr["town"] + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["discper"].ToString() != dr["discper"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:"
                            + drPL[abc]["brnid"] + ", Discount changed.From :" + drPL[abc]["discper"] + " To :" + dr["brnid"] + "," + dr["discper"] + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["SDisc"].ToString() != dr["SDisc"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:"
                            + drPL[abc]["brnid"] + ", Spl Discount changed.From :" + drPL[abc]["SDisc"] + " To :" + dr["SDisc"] + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["cacr"].ToString() != dr["cacr"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:"
                            + drPL[abc]["brnid"] + ", Free changed.From :" + drPL[abc]["cacr"] + " To :" + dr["brnid"] + "," + dr["cacr"] + " ^ ";
                        xyz = 1;
                    }
                    // Type codes are turned into labels for the remark; codes other than 1 or 8
                    // leave the label empty.
                    if (drPL[abc]["crid"].ToString() != dr["crid"].ToString())
                    {
                        string crFrom = "";
                        string crTo = "";
                        if (drPL[abc]["crid"].ToString() == 1.ToString()) { crFrom = "Sales"; }
                        else if (drPL[abc]["crid"].ToString() == 8.ToString()) { crFrom = "Sales Return"; }
                        else if (drPL[abc]["crid"].ToString() == 1.ToString()) { crFrom = "Defective Return"; }

                        if (dr["crid"].ToString() == 1.ToString()) { crTo = "Sales"; }
                        else if (dr["crid"].ToString() == 8.ToString()) { crTo = "Sales Return"; }
                        else if (dr["crid"].ToString() == 1.ToString()) { crTo = "Defective Return"; }

                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Stype Changed.From :"
                            + crFrom + " To :" + dr["brnid"] + "," + crTo + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["duedt"].ToString() != dr["duedt"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Expiry changed. From :"
                            + drPL[abc]["duedt"] + " To :" + dr["brnid"] + "," + dr["duedt"] + " ^ ";
                        xyz = 1;
                    }
                    if (drPL[abc]["taxdesc"].ToString() != dr["taxdesc"].ToString())
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Tax changed.From :"
                            + drPL[abc]["taxdesc"] + " To :" + dr["brnid"] + "," + dr["taxdesc"] + " ^ ";
                        xyz = 1;
                    }

                    if (xyz == 1)
                        {
                        drLog[0]["Slnos"] = drLog[0]["Slnos"] + "'" + dr["SlNo1"].ToString() + "',";
                        }
                    // Advancing abc per compared line keeps the i-th saved line in dtSales paired
                    // with the i-th row in dtLSales.
                    abc++;
                }
            }
            // An empty remark means nothing was added or changed, so the log table is emptied
            // rather than keeping a row without content.
            if (drLog[0]["LogRmk"].ToString() == "")
            {
                dtLog.Rows.Clear();
            }
        }
        #endregion Log Report

    }
}
