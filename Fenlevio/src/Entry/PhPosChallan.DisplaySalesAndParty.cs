/*
 * Loads the lines of one sales invoice into the sales grid, and runs the party lookup that picks a
 * customer by typed name prefix and by keyboard. disp_Sales picks one of four queries, fills
 * DGV_Sale and keeps the query text and a DataView for printing. In the party lookup, typing in
 * txtParty grows the prefix in gbstr and re-queries matching parties into Customergrd. Arrow and
 * page keys move SelRowIndex through that grid and set Fn_sysid. Enter on the grid then copies
 * that party's details into form fields such as Pname and townG. GetBillNo1 builds the next
 * COLLECTION voucher number, and the remaining handlers show panelCntrl after a click count and
 * copy an item grid row into txtBarcdPrd.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.Mail;
using System.Net.Sockets;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using JioMoneyWinSDK;


using System.Linq;
using System.Xml.Serialization;
using Excel = Microsoft.Office.Interop.Excel;


namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Fills DGV_Sale with every line of invoice Sysno, keeps the rows in DvPrint and the query
        /// text in GlobalClass.GlobalQry, and takes the advance amount from the first line. The
        /// query depends on two flags. chkMergeInv adds an account year and branch list filter.
        /// GlobalClass.PosQntyDecial decides whether qty and free are converted through dbo.q2l or
        /// read raw. The brnid argument is not read in this method.
        /// </summary>
        public void disp_Sales(int brnid, string Sysno)
        {
            string Str = "";
            if (chkMergeInv.Checked == false)
            {
                if (GlobalClass.PosQntyDecial == false)
                {
                    // Here qty and free pass through dbo.q2l(value, unitid, 3), while the else
                    // branch reads them raw; otherwise the two queries match. The txqry subquery
                    // turns taxinfo rows into one row per taxid, summing taxrt into cgst, sgst,
                    // igst or cess by txorder 1 to 4, and is matched on staxid. For example, a
                    // taxid with txorder 1 at 9 and txorder 2 at 9 gives cgst 9, sgst 9, igst 0,
                    // cess 0.
                    Str = "select invqry.*, cgst,sgst,igst,cess from " +
                                            "(select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq, batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,transadv from invtran,Invmaster, batchinfo,stockinfo,stkgroup " +
                                            "where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd" +
                                            "  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, " +
                                            "(select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst," +
                                            "sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst," +
                                            " sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst," +
                                            " sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess " +
                                            "from taxinfo, Invmaster where Invmaster.sysno = @sysno" +
                                            "  group by taxinfo.taxid) txqry " +
                                            "where txqry.taxid  = invqry.Staxid " +
                                            "order by invqry.slno";
                }
                else
                {
                    Str = "select invqry.*, cgst,sgst,igst,cess from " +
                                            "(select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,transadv from invtran,Invmaster, batchinfo,stockinfo,stkgroup " +
                                            "where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd" +
                                            "  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, " +
                                            "(select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst," +
                                            "\tsum(case when txorder= 2 then  taxinfo.taxrt else 0.00 end) sgst, " +
                                            "sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, " +
                                            "sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess " +
                                            "from taxinfo, Invmaster where Invmaster.sysno = @sysno" +
                                            "  group by taxinfo.taxid) txqry " +
                                            "where txqry.taxid  = invqry.Staxid " +
                                            "order by invqry.slno";
                }
            }
            else if (chkMergeInv.Checked == true)
            {

                if (GlobalClass.PosQntyDecial == false)
                {
                    // Merge mode adds an exists test that keeps only lines whose invmaster row has
                    // acyear GlobalClass.GlobalAcYear and a brnid inside GlobalClass.AllBrnchIds.
                    // Both values are pasted into the text, so AllBrnchIds must already read as an
                    // SQL list such as 1,2,3.
                    Str = "select invqry.*, cgst,sgst,igst,cess from " +
                                           "(select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,transadv from invtran,Invmaster, batchinfo,stockinfo,stkgroup " +
                                           "where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd" +
                                           "  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, " +
                                           "(select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst," +
                                           "sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst, " +
                                           "sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, " +
                                           "sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess " +
                                           "from taxinfo, Invmaster where Invmaster.sysno = @sysno" +
                                           "  group by taxinfo.taxid) txqry " +
                                           "where txqry.taxid  = invqry.Staxid and exists (select 1 from invmaster where invmaster.sysno = invqry.sysno and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid in (" + GlobalClass.AllBrnchIds + ")) " +
                                           "order by invqry.slno";
                }
                else
                {
                    Str = "select invqry.*, cgst,sgst,igst,cess from " +
                                            "(select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,transadv from invtran,Invmaster, batchinfo,stockinfo,stkgroup " +
                                            "where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd" +
                                            "  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, " +
                                            "(select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst,sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst, " +
                                            "sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, " +
                                            "sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess " +
                                            "from taxinfo, Invmaster where Invmaster.sysno = @sysno" +
                                            "  group by taxinfo.taxid) txqry " +
                                            "where txqry.taxid  = invqry.Staxid and exists (select 1 from invmaster where invmaster.sysno = invqry.sysno and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid in (" + GlobalClass.AllBrnchIds + ")) " +
                                            "order by invqry.slno";
                }


            }


            // An open shared connection is closed first and then reopened through OpenSqlCon, so
            // the fill below starts from a freshly opened connection.
            if ((GlobalClassSqlSev.Sqlcon.State).ToString() == "Open")
            {
                GlobalClassSqlSev.Sqlcon.Close();
            }
            GlobalClassSqlSev.OpenSqlCon();
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter(Str, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@sysno", Sysno);
            sda.Fill(dt);
            // GlobalQry gets the same query with @sysno written out as a quoted literal, doubling
            // single quotes and treating null as empty: Sysno O'12 becomes 'O''12'. The
            // parameterised command above is still what fills dt.
            GlobalClass.GlobalQry = Str.Replace("@sysno", "'" + (Sysno ?? "").Replace("'", "''") + "'");
            DvPrint = new DataView(dt);

            // Only the first row's transadv is used; with no rows txtAdvanceAmt keeps whatever
            // text it had.
            if (dt.Rows.Count > 0)
            {
                txtAdvanceAmt.Text = dt.Rows[0]["transadv"].ToString();
            }

            // The grid is cleared and rebuilt with one row per table row, so grid row i always
            // matches dt row i. Cells and columns are looked up by name, so renaming a grid column
            // or a query alias breaks this loop.
            DGV_Sale.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                DGV_Sale.Rows.Add(1);
                DGV_Sale.Rows[i].Cells["ColSlno"].Value = dt.Rows[i]["slno"].ToString();
                DGV_Sale.Rows[i].Cells["ColSysno"].Value = dt.Rows[i]["sysno"].ToString();
                DGV_Sale.Rows[i].Cells["ColHsncode"].Value = dt.Rows[i]["Hsncode"].ToString();
                // ColType and ColBatchNo both receive batchno, and Coltax below receives
                // StkGrpName.
                DGV_Sale.Rows[i].Cells["ColType"].Value = dt.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["Colsize"].Value = dt.Rows[i]["size"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchid"].Value = dt.Rows[i]["batchid"].ToString();
                DGV_Sale.Rows[i].Cells["ColQnty"].Value = dt.Rows[i]["qty"].ToString();
                DGV_Sale.Rows[i].Cells["ColFree"].Value = dt.Rows[i]["free"].ToString();
                DGV_Sale.Rows[i].Cells["ColRate"].Value = dt.Rows[i]["retrate"].ToString();
                DGV_Sale.Rows[i].Cells["ColMRP"].Value = dt.Rows[i]["mrp"].ToString();
                DGV_Sale.Rows[i].Cells["ColDisc"].Value = dt.Rows[i]["disper"].ToString();
                DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value = dt.Rows[i]["disamnt"].ToString();
                DGV_Sale.Rows[i].Cells["ColAmount"].Value = dt.Rows[i]["amt"].ToString();
                DGV_Sale.Rows[i].Cells["Coltaxid"].Value = dt.Rows[i]["taxid"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrd"].Value = dt.Rows[i]["prdname"].ToString();
                DGV_Sale.Rows[i].Cells["ColLocRec"].Value = dt.Rows[i]["sysrec"].ToString();
                DGV_Sale.Rows[i].Cells["ColPacking"].Value = dt.Rows[i]["PrdPack"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = dt.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSysPrd"].Value = dt.Rows[i]["sysprd"].ToString();
                DGV_Sale.Rows[i].Cells["colSsysid"].Value = dt.Rows[i]["fn_sysid"].ToString();
                DGV_Sale.Rows[i].Cells["ColStype"].Value = dt.Rows[i]["stype"].ToString();
                DGV_Sale.Rows[i].Cells["ColTaxamt"].Value = dt.Rows[i]["saltax"].ToString();
                DGV_Sale.Rows[i].Cells["Coltax"].Value = dt.Rows[i]["StkGrpName"].ToString();
                DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = dt.Rows[i]["slmid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBrnId"].Value = dt.Rows[i]["Brnid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchNo"].Value = dt.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["ColExDt"].Value = dt.Rows[i]["expmnth"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = dt.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColRQ"].Value = dt.Rows[i]["rq"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrdCode"].Value = dt.Rows[i]["ProdCode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSDisc"].Value = dt.Rows[i]["sqper"].ToString();
                DGV_Sale.Rows[i].Cells["ColSdamt"].Value = dt.Rows[i]["sqamt"].ToString();
                DGV_Sale.Rows[i].Cells["ColTdAmt"].Value = dt.Rows[i]["spldisamt"].ToString();
                DGV_Sale.Rows[i].Cells["ColUnit"].Value = dt.Rows[i]["unitid"].ToString();
                DGV_Sale.Rows[i].Cells["Colstkgrpid"].Value = dt.Rows[i]["stkgrpid"].ToString();

                // In barcode scan mode the barcode cell equal to the trimmed search text turns
                // light green, marking the line that matches the scanned code.
                if (chkBarcodeScan.Checked == true)
                {
                    if (dt.Rows[i]["barcode"].ToString() == txtSaleFind.Text.Trim())
                    {
                        DGV_Sale.Rows[i].Cells["ColBarcd"].Style.BackColor = Color.LightGreen;
                    }

                }

                // stype is compared as text with "8"; such rows turn pink. Any other row sets the
                // whole grid's DefaultCellStyle to light yellow, and a row's own pink style still
                // takes precedence over it.
                if (dt.Rows[i]["stype"].ToString() == (8).ToString())
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else
                {
                    DGV_Sale.DefaultCellStyle.BackColor = Color.LightYellow;
                }

            }
            flg = 0;

        }
        /// <summary>
        /// Lets the user browse Customergrd while focus stays in txtParty. Up and Down move one
        /// row, and PageUp and PageDown move ten. Each branch selects the Name cell, copies the
        /// name into txtParty and clears GlobStr. It sets Fn_sysid only when the row's fn_sysid
        /// cell is not empty, so an empty cell leaves the previous party id in place.
        /// </summary>
        private void txtParty_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Up)
            {
                // At the first row Up stays on row 0 instead of going negative.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                // At the last row Down stays there.
                if (!(SelRowIndex == (Customergrd.Rows.Count - 1)))
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = (Customergrd.Rows.Count - 1);
                }

                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];

                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";


            }

            else if (e.KeyCode == Keys.PageUp)
            {
                // Example: from row 4, PageUp gives -6, which is clamped to 0; from row 12 it
                // gives 2 and is kept.
                SelRowIndex -= 10;


                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];

                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";


            }

            else if (e.KeyCode == Keys.PageDown)
            {

                // Example: with 25 rows, from row 20 PageDown gives 30, which is clamped to row
                // 24.
                SelRowIndex += 10;

                if (SelRowIndex >= Customergrd.Rows.Count)
                {
                    SelRowIndex = Customergrd.Rows.Count - 1;
                }

                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];


                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }




        }

        /// <summary>
        /// Every key except Enter extends the search prefix in gbstr and re-queries the parties.
        /// Enter hands control to the chosen row and moves on to the amount received.
        /// </summary>
        private void txtParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                panelCntrl.Visible = true;
                gbstr = gbstr + e.KeyChar;
                // The backspace character was appended just above, so removing two characters
                // drops both it and the character before it: "AB" plus backspace becomes "AB\b",
                // then "A".
                if (e.KeyChar == 8 && gbstr.Length > 1)
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);  // handle backspace for removing last character..
                // Lists parties of the current branch that have an fmtran row for the current
                // account year and a groupinfo row with actype 7 and grpid 14 or 18. The name
                // prefix is the only parameter; year and branch are concatenated into the text.
                SqlDataAdapter sda = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fname like @fname ",
                    GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                FMastersaleDt = new DataTable();
                sda.Fill(FMastersaleDt);
                DataView dv = new DataView(FMastersaleDt);
                dv.RowFilter = "";
                // With no match, the last typed character is dropped, so gbstr keeps the longest
                // prefix that still matched. Example: "AB" matches but "ABZ" does not, so gbstr
                // returns to "AB". The grid and txtParty keep the earlier results.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1); // next time
                }
                else
                {
                    // On a match, browsing restarts at row 0 and the first name becomes the
                    // suggested text.
                    SelRowIndex = 0;
                    Customergrd.DataSource = dv;
                    txtParty.Text = Customergrd.Rows[0].Cells["Name"].Value.ToString();
                    CreditPartyGridStyle();

                    if (Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the textbox from inserting the key itself, so its text comes only
                // from the suggested name. The selection then covers the part past the typed
                // prefix. For gbstr "AB" and txtParty "ABCD", SelectionStart is 2 and
                // SelectionLength is 2, so the next key replaces the suggested tail.
                e.Handled = true;
                txtParty.SelectionStart = gbstr.Length;
                if ((txtParty.Text.Length - gbstr.Length) >= 0)
                {
                    txtParty.SelectionLength = txtParty.Text.Length - gbstr.Length;
                }
            }
            else if (e.KeyChar == 13) // key enter
            {
                // Enter moves focus to the grid, keeps the current row's town in townG when there
                // is one, hides the lookup panel and goes to the amount received field.
                Customergrd.Select();
                if (Customergrd.Rows.Count > 0 && Customergrd.CurrentRow.Cells["Town"].Value != null)
                {
                    townG = Customergrd.CurrentRow.Cells["Town"].Value.ToString();
                }
                panelCntrl.Visible = false;
                txtReceiveAmt.Focus();
            }
        }

        /// <summary>
        /// Enter on the party grid fixes the chosen party in Fn_sysid, Pname and the address, town,
        /// mobile, tin and licence fields. It then moves to the billing name, or calls ShowRecAmt
        /// when that box is hidden. Any exception ends the handler silently through the empty
        /// catch.
        /// </summary>
        private void Customergrd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                try
                {

                    int i = Customergrd.CurrentRow.Index;
                    // With text in txtParty, the party is reloaded from the database by the
                    // Fn_sysid that the key handlers last set, not by grid row i. If no row comes
                    // back, dt.Rows[0] throws and the catch ends the handler before any of these
                    // fields is changed.
                    if (txtParty.Text != "")
                    {
                        SqlDataAdapter sda = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = '" + Fn_sysid.ToString() + "' and fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)",
                       GlobalClassSqlSev.Sqlcon);
                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(dt.Rows[0]["fn_sysid"].ToString());

                        }


                        Pname = dt.Rows[0]["Name"].ToString();
                        addr1G = dt.Rows[0]["Address1"].ToString();
                        // When txtBillingName is shown, its trimmed text replaces the stored
                        // Address2 in addr2G.
                        if (txtBillingName.Visible == false)
                        {
                            addr2G = dt.Rows[0]["Address2"].ToString();
                        }
                        else
                        {
                            addr2G = txtBillingName.Text.Trim();
                        }
                        townG = dt.Rows[0]["Town"].ToString();
                        mobileG = dt.Rows[0]["Mobile"].ToString();
                        tinG = dt.Rows[0]["Tin"].ToString();
                        licnoG = dt.Rows[0]["Lic"].ToString();
                        txtParty.Text = dt.Rows[0]["Name"].ToString();

                        // This runs after addr2G was set, so copying Addr2 from dgvfindinv into
                        // txtBillingName does not change addr2G in this call. txtParty is then
                        // cleared.
                        if (dgvfindinv.Rows.Count > 0)
                        {
                            txtBillingName.Text = dgvfindinv.CurrentRow.Cells["Addr2"].Value.ToString();

                        }
                        txtParty.Text = "";
                    }
                    else
                    {
                        // With txtParty empty, every value comes straight from the grid's current
                        // row i.
                        Fn_sysid = Convert.ToInt32(Customergrd.Rows[i].Cells["fn_sysid"].Value.ToString());
                        Pname = Customergrd.Rows[i].Cells["Name"].Value.ToString();
                        addr1G = Customergrd.Rows[i].Cells["Address1"].Value.ToString();
                        if (txtBillingName.Visible == false)
                        {
                            addr2G = Customergrd.Rows[i].Cells["Address2"].Value.ToString();
                        }
                        else
                        {
                            addr2G = txtBillingName.Text.Trim();
                        }
                        townG = Customergrd.Rows[i].Cells["Town"].Value.ToString();
                        mobileG = Customergrd.Rows[i].Cells["Mobile"].Value.ToString();
                        tinG = Customergrd.Rows[i].Cells["Tin"].Value.ToString();
                        licnoG = Customergrd.Rows[i].Cells["Lic"].Value.ToString();
                    }

                    // GlobStr is cleared by each KeyDown branch, so after keyboard browsing this
                    // selection is empty. SelRowIndex restarts at 0 for the next lookup.
                    txtParty.SelectionStart = 0;
                    txtParty.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    if (txtBillingName.Visible == true)
                    {
                        txtBillingName.Focus();
                    }
                    else
                    {
                        ShowRecAmt();
                    }



                }
                catch
                {

                }
            }
        }


        #region GetBillNo1
        /// <summary>
        /// Builds the next COLLECTION voucher number for branch BrnidG and the current account year
        /// from sysinfo, and also leaves the new counter in vchcounter1. The shown code only reads
        /// sysinfo. InvType is not used.
        /// </summary>
        private string GetBillNo1(int InvType)
        {
            string BillNo = "";
            string str = "";
            DataTable maxCounter = new DataTable();
            int tt = 0;
            SqlDataAdapter sda = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + BrnidG + "' and vchname='COLLECTION'  and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
            sda.Fill(maxCounter);
            if (maxCounter.Rows.Count > 0)
            {
                // A stored counter of "0" gives 1, and any other value gives value + 1, e.g. 41
                // gives 42. The test compares text, so "00" takes the else branch and also gives
                // 1.
                if (maxCounter.Rows[0].ItemArray[maxCounter.Columns.IndexOf("vchcounter")].ToString() == "0")
                {
                    vchcounter1 = (1).ToString();

                }
                else
                {
                    tt = Convert.ToInt32(maxCounter.Rows[0].ItemArray[maxCounter.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter1 = tt.ToString();
                }
                // The prefix is Vchprefix followed directly by MacAbr.
                str = maxCounter.Rows[0].ItemArray[maxCounter.Columns.IndexOf("Vchprefix")].ToString() + maxCounter.Rows[0].ItemArray[maxCounter.Columns.IndexOf("MacAbr")].ToString();  // Prefix
                // {0,6} right-aligns the counter in six characters padded with spaces, and Replace
                // turns every space into '0'. Prefix "CLA" with counter 42 gives "CLA    42", then
                // "CLA000042". Spaces inside the prefix also become zeros, and counters longer
                // than six digits are not cut. With no sysinfo row the result is "" and
                // vchcounter1 is left unchanged.
                BillNo = String.Format(str + "{0,6}", vchcounter1).Replace(' ', '0');



            }
            return BillNo;
        }
        #endregion

        /// <summary>
        /// A right-click on the balance label adds to flgcnt, the same count that
        /// lbl_Due_DoubleClick checks.
        /// </summary>
        private void lblBalance_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                flgcnt++;
            }
        }
        /// <summary>
        /// A double-click also adds to flgcnt, and the panel is shown only when the count is
        /// exactly 2. That happens after one right-click on lblBalance and one double-click here,
        /// or after two double-clicks. Later clicks push the count past 2 and do not show the panel
        /// again, since nothing here resets it.
        /// </summary>
        private void lbl_Due_DoubleClick(object sender, EventArgs e)
        {


            flgcnt++;
            if (flgcnt == 2)
            {
                panelCntrl.Visible = true;
            }
        }

        /// <summary>
        /// Clicking the item grid copies the current row's key into txtBarcdPrd, remembers RowIndex
        /// and SysprdGlobal, and returns focus to txtBarcdPrd. A click with no current row does
        /// nothing.
        /// </summary>
        private void itemgrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (itemgrd.CurrentRow == null)
            {
                return;
            }
            // The first column's name selects the mode. When it is prdname, the product name is
            // copied. Otherwise the barcode column is used, and it must then exist in the grid.
            if (itemgrd.Columns[0].Name == "prdname")
            {
                itemgrd.CurrentRow.Cells["prdname"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["prdname"].Value.ToString();
            }
            else
            {
                itemgrd.CurrentRow.Cells["barcode"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["barcode"].Value.ToString();
            }
            // RowIndex holds the clicked row, and SysprdGlobal takes that row's sysprd value as
            // text.
            if (itemgrd.Rows.Count > 0)
            {

                RowIndex = itemgrd.CurrentRow.Index;
            }
            SysprdGlobal = itemgrd.CurrentRow.Cells["sysprd"].Value.ToString();
            txtBarcdPrd.Focus();

        }
    }
}
