/*
 * Reads the sale grid's column layout from the config table and generates the next bill number for
 * the current sale type. It also checks a grid row's batch expiry against the invoice date.
 * SetClmWidth fills configDtGlobal and the chklPrdLis checklist, and CustClmSetting_Click shows
 * that checklist on PanelChkLDgv. FetchLBillNo picks a numbering series from GlobalSbType and the
 * party's Tin, then calls GetBillNo, which runs every query through CreateBillNoAdapter. GetBillNo
 * leaves its results in shared fields: InvType, vchcounter, sysCnt, sysG, InvnoGlobal and
 * locIdeGlobal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // flgConfig is set to 1 on every click, whichever way the panel then goes.
            flgConfig = 1;

            // The toggle follows chklPrdLis.Visible. A visible checklist hides the panel;
            // otherwise the panel is shown and raised above sibling controls.
            if (chklPrdLis.Visible == true)
            {
                PanelChkLDgv.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }

        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Convert.ToString on an object gives an empty string for null, so an unset global binds
        /// as "" rather than failing.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Every query gets the same eight parameters, whether or not its text uses them. Six
        /// values are read from global and form fields at call time, so SaleTypeV, Fn_sysid and
        /// mfridGlobal must already be set. Only invno and inputDate come from the caller.
        /// </summary>
        private SqlDataAdapter CreateBillNoAdapter(string sql, string invno, string inputDate)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
            adp.SelectCommand.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));
            adp.SelectCommand.Parameters.AddWithValue("@mfrid", SqlText(mfridGlobal));
            adp.SelectCommand.Parameters.AddWithValue("@fnsysid", SqlText(Fn_sysid));
            adp.SelectCommand.Parameters.AddWithValue("@macabr", SqlText(GlobalClass.GlobalMacAbr));
            adp.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
            adp.SelectCommand.Parameters.AddWithValue("@invdt", SqlText(inputDate));
            adp.SelectCommand.Parameters.AddWithValue("@invno", SqlText(invno));
            return adp;
        }

        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // Any earlier table and checklist items are cleared first, so a repeat call rebuilds
            // the layout instead of adding duplicates. Only this branch's vctype '3' rows are
            // read, in clmord order.
            SqlDataAdapter cnfgAdp = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='3' order by clmord", GlobalClassSqlSev.Sqlcon);
            cnfgAdp.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
            cnfgAdp.Fill(configDtGlobal);
            // Each row's ColName is used as the name of a DGVSaleInv column, so visibility, width,
            // fill weight and header all apply to that column.
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // for grid width/column visiblility/
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString())
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = true;
                    // clmSize goes through decimal before int, so a stored "120.00" still gives a
                    // width of 120.
                    DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Width = Convert.ToInt32(Convert.ToDecimal(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")].ToString()));
                }
                else
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].Visible = false;
                }

                // For CheclkBox List
                if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 1.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                {
                    // Only unlocked rows (clmlck 0) reach the checklist, checked when active is 1
                    // and unchecked when it is 0. A locked column never appears there, so the user
                    // can't toggle it.
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), true);
                }
                else if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == 0.ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), false);
                }

                // For Grid Column Size
                if (DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight > 65535)
                {
                    // Only a FillWeight above 65535 is replaced by clmSize; smaller weights are
                    // left as they are.
                    DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")]);
                }

                // The header text comes from DisName, so grid headers match the checklist
                // captions.
                DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].HeaderText = configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString();
            }


            // This runs after the loop, so the AllowExpiry project setting decides ColExDt's
            // visibility whatever its config row said.
            DataView Dv = new DataView(GlobalDataTable.PrjSetDt);
            Dv.RowFilter = "sname ='AllowExpiry' and active='1'";

            if (Dv.Count > 0)
            { DGVSaleInv.Columns["ColExDt"].Visible = true; }
            else
            { DGVSaleInv.Columns["ColExDt"].Visible = false; }



        }
        public string FetchLBillNo()
        {
            string LocBillno = "";
            // A bill number is produced only when flg is 1; otherwise LocBillno stays empty and
            // the message below is shown.
            if (flg == 1)
            {
                string Tinno = "";
                if (Fn_sysid != 0)
                {
                    // A row for the current Fn_sysid is expected in FMastersale, because its Tin
                    // is read from the first match.
                    DataRow[] dr1 = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    Tinno = dr1[0]["Tin"].ToString();
                }
                // A sales return takes the return series and returns at once, so an empty result
                // here skips the "not generated" message.
                if (SaleTypeV == 3)
                {
                    LocBillno = GetBillNo(3); InvType = 3; return LocBillno;
                }
                if (GlobalClass.GlobalSbType == 2)
                {
                    LocBillno = GetBillNo(2);
                    InvType = 2;
                }
                if (GlobalClass.GlobalSbType == 1)
                {
                    LocBillno = GetBillNo(1);
                    InvType = 1;
                }
                // Setting 3 splits by party: a non-empty Tin uses series 1, otherwise series 2.
                if (GlobalClass.GlobalSbType == 3)
                {
                    if (Tinno != "")
                    {
                        LocBillno = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        LocBillno = GetBillNo(2);
                        InvType = 2;
                    }
                }

                if (GlobalClass.GlobalSbType == 4)
                {
                    LocBillno = GetBillNo(4);
                    InvType = 4;
                }
                if (GlobalClass.GlobalSbType == 5)
                {
                    LocBillno = GetBillNo(5);
                    InvType = 5;
                }
            }
            // The result is empty when flg isn't 1, when GlobalSbType matches none of the
            // branches, or when GetBillNo found no counter row.
            if (LocBillno == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                txtBillNo.Focus(); return LocBillno = "";
            }
            return LocBillno;
        }
        public string GetBillNo(int InvType)
        {
            // The counters are reset on each call, so a branch that finds no counter row can't
            // leave an earlier number behind.
            sysCnt = 0;
            vchcounter = (0).ToString();
            string inputDate = GlobalClass.YYYY_MM_DD(txtCurDt);
            string CDatV = GlobalClass.YYYY_MM_DD(MskTDt);
            string scl = ""; string s1 = ""; string l_no = ""; string macab = ""; DataTable dt1 = new DataTable();
            int refcounter = 0;
            SqlDataAdapter da;

            // SaleTypeV 2 and 15 are tested before InvType, so those sale types use their own
            // series whatever InvType was passed.
            if (SaleTypeV == 2)
            {
                scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear ";
                s1 = "select * from invmaster where  brnid=@brnid  and invno=";
            }
            else if (SaleTypeV == 15)
            {
                // TICNT and shid are aliased to the sysinfo column names so the shared code below
                // reads all three series the same way.
                scl = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid=@brnid and MfgId=@mfrid";
                s1 = "select * from invmaster where  brnid=@brnid  and mfrid=@mfrid and invno=";
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    s1 = "select * from invmaster where  brnid=@brnid  and invno=";
                }
                else if (SaleTypeV == 16)
                {

                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    s1 = "select * from invmaster where  brnid=@brnid  and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    s1 = "select * from invmaster where  brnid=@brnid  and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    s1 = "select * from invmaster where  brnid=@brnid  and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    s1 = "select * from invmaster where  brnid=@brnid  and invno=";
                }
            }

            // When no query was chosen, only series 4 and 5 are left to try; any other combination
            // returns an empty number.
            if (scl != "" && s1 != "")
            {
                // l_no is still empty here, so @invno is bound to "". This query doesn't use it.
                da = CreateBillNoAdapter(scl, l_no, inputDate);
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    // The stored counter is the last number used. Zero starts the series at 1, and
                    // any other value is incremented; the table itself isn't updated here.
                    if (dt1.Rows[0]["vchcounter"].ToString() == (0).ToString()) { vchcounter = (1).ToString(); }
                    else
                    {
                        refcounter = Convert.ToInt32(dt1.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = refcounter.ToString();
                    }
                    macab = dt1.Rows[0]["Vchprefix"].ToString() + dt1.Rows[0]["MacAbr"].ToString();
                    // The counter is right-aligned in six characters, and every space in the
                    // result becomes '0'. For example, prefix "TXA" with counter 42 gives "TXA
                    // 42" and then "TXA000042".
                    l_no = string.Format(macab + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // s1 ends in "invno=", so appending the parameter name finishes the lookup for the
                // number just built.
                s1 = s1 + "@invno";

                dt1 = new DataTable();
                da = CreateBillNoAdapter(s1, l_no, inputDate);
                da.Fill(dt1);
                // A matching row means the generated number already exists. Only then are
                // InvnoGlobal and locIdeGlobal overwritten; otherwise they keep their earlier
                // values.
                if (dt1.Rows.Count > 0)
                {
                    InvnoGlobal = dt1.Rows[0]["invno"].ToString();
                    locIdeGlobal = dt1.Rows[0]["locide"].ToString();
                }
            }
            else if (InvType == 4)
            {
                // Series 4 counts per Fn_sysid in fmTran. @macabr supplies GlobalMacAbr as the
                // prefix and Vchprefix is blank, so the number is that abbreviation plus six
                // digits.
                da = CreateBillNoAdapter("select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@fnsysid and acyear=@acyear ", l_no, inputDate);
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("vchcounter")].ToString() == (0).ToString()) { vchcounter = (1).ToString(); }
                    else
                    {
                        refcounter = Convert.ToInt32(dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = refcounter.ToString();

                    }
                    macab = dt1.Rows[0]["Vchprefix"].ToString() + dt1.Rows[0]["MacAbr"].ToString();
                    l_no = string.Format(macab + "{0,6}", vchcounter).Replace(' ', '0');

                    s1 = "select invno,locide from invmaster where  brnid=@brnid  and fn_sysid=@fnsysid and invno=@invno";
                    dt1 = new DataTable();
                    da = CreateBillNoAdapter(s1, l_no, inputDate);
                    da.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        InvnoGlobal = dt1.Rows[0]["invno"].ToString();
                        locIdeGlobal = dt1.Rows[0]["locide"].ToString();
                    }
                    // A second number is also worked out from the retail series, here without a
                    // vchtype filter. It goes into sysCnt and sysG and doesn't change the returned
                    // number.
                    scl = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    dt1 = new DataTable();
                    da = CreateBillNoAdapter(scl, l_no, inputDate);
                    da.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["vchcounter"].ToString() == (0).ToString()) { sysCnt = 1; }
                        else
                        {
                            sysCnt =

                            Convert.ToInt32(dt1.Rows[0]["vchcounter"].ToString()) + 1;

                        }
                        macab = dt1.Rows[0]["MacAbr"].ToString();
                        // sysG is set only in this branch; other series leave it as it was.
                        sysG = string.Format(macab + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                try
                {
                    // Series 5 restarts each day, counting from the cached BillCnterDt row for
                    // this date and sale type. With no such row, indexing RfDr[0] throws and the
                    // catch starts at 1; a non-numeric Counter does the same.
                    DataRow[] RfDr = GlobalDataTable.BillCnterDt.Select(" date ='" + inputDate + "' and vctype=" + SaleTypeV + "");
                    refcounter = Convert.ToInt32(RfDr[0]["Counter"].ToString()) + 1;
                    vchcounter = refcounter.ToString();
                }
                catch { vchcounter = (1).ToString(); }
                macab = GlobalClass.GlobalMacAbr;
                l_no = string.Format(macab + "{0,6}", vchcounter).Replace(' ', '0');

                // The existence check also filters on sale type and invoice date, matching the
                // per-day counter.
                s1 = "select * from invmaster where  brnid=@brnid and vctype=@vctype and invdt =@invdt and brnid=@brnid and invno=@invno ";
                dt1 = new DataTable();
                da = CreateBillNoAdapter(s1, l_no, inputDate);
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    InvnoGlobal = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("invno")].ToString();
                    locIdeGlobal = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("locide")].ToString();
                }
            }
            // Every caller gets l_no; it is empty when no branch built a number.
            return l_no;
        }
        private bool CheckExpiry(int indx)
        {
            string exprOld = "";
            // An empty expiry cell is never checked and falls through to true.
            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null)
            {
                exprOld = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] exNewDt = null;
                exNewDt = exprOld.Split('/');

                string exprMth = txtInvDt.Value.Month.ToString();
                string exprday = txtInvDt.Value.Day.ToString();
                string exprYr = txtInvDt.Value.Year.ToString();

                string ICult = "en-GB";
                System.Globalization.CultureInfo Ci = new System.Globalization.CultureInfo(ICult);
                DateTime Dt1;
                if (exprMth.Length == 1) { exprMth = "0" + exprMth; }
                if (exprday.Length == 1) { exprday = "0" + exprday; }

                // The invoice date is rebuilt from its day, month and year with two-digit day and
                // month, and read as dd/MM/yyyy under en-GB.
                DateTime exDt1 = Convert.ToDateTime(exprday + "/" + exprMth + "/" + exprYr, Ci);
                try
                {
                    // The expiry cell is read as MM/YY. It is combined with the invoice day and
                    // the invoice year's century. For example, invoice 15/03/2024 with expiry
                    // "06/24" gives 15/06/2024. If that day does not exist in the expiry month
                    // (such as the 31st in June), the last day of that month is used.
                    int exLastDay = DateTime.DaysInMonth(Convert.ToInt32(exprYr.Substring(0, 2) + exNewDt[1]), Convert.ToInt32(exNewDt[0]));
                    string exDay = Convert.ToInt32(exprday) > exLastDay ? exLastDay.ToString() : exprday;
                    Dt1 = Convert.ToDateTime(exDay + "/" + exNewDt[0] + "/" + exprYr.Substring(0, 2) + exNewDt[1], Ci);
                }
                catch
                {
                    // The catch also handles expiry text with no '/', non-numeric parts, a month
                    // outside 1 to 12, or a four-digit year: "06/2024" gives year "202024", and
                    // DaysInMonth rejects it.
                    MessageBox.Show("Invalid Expiry", "Message");
                    return false; 
                }
               
                // OrdDt is three months after the invoice date. With invoice 15/03/2024 it is
                // 15/06/2024, so expiry "03/24" (15/03/2024) is already expired, "06/24"
                // (15/06/2024) is short-dated, and "07/24" passes.
                DateTime OrdDt = Convert.ToDateTime(exDt1.Day + "/" + exDt1.Month + "/" + exDt1.Year, Ci).AddMonths(3);

                // An expiry on or before the invoice date counts as expired. An expiry after it
                // but no later than three months on counts as short, and both return false.
                if (Dt1 <= exDt1)
                {
                    MessageBox.Show("Batch alredy Expired", "Message");
                    return false;
                }
              

                else if (Convert.ToDateTime(OrdDt.Day + "/" + OrdDt.Month + "/" + OrdDt.Year, Ci) >= Dt1)
                {
                    MessageBox.Show("Short Expired Batch", "Message");
                    return false;
                }
            }
            return true; 

          
        }
    }
}
