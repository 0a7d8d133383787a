/*
 * Finishes a point-of-sale bill on the PhPos form: it renumbers sale lines and writes those
 * numbers to invtran, replaces a bill's per-tax rows in invTaxInfo, and places the payment inputs.
 * AutoSavePosSlno walks DGV_Sale, numbers the lines whose quantity plus free is positive, sends
 * every update as one batch over GlobalClassSqlSev.Sqlcon, prints, then calls Clear. instInvTax
 * reads DGV_InvTax, deletes the stored rows for a sysno and branch, and either inserts that
 * branch's rows in the same batch or, when flg is 0 and sysnoGlobal is not "0", keeps them as
 * '~'-joined strings in str1. Both rely on state shared with the rest of the class: sysnoGlobal,
 * flg, str1 and the open connection. The handlers at the end apply a configured fixed discount and
 * move focus to the contact number or the received-amount box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using System.Web;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Policy;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        #region Save

        /// <summary>
        /// When AutoSavePos is off, nothing is numbered, written or printed, but Clear still runs
        /// at the end.
        /// </summary>
        private void AutoSavePosSlno()
        {
            if (GlobalClass.AutoSavePos == true)
            {
                // Collects one update statement per numbered row, so the whole renumbering reaches
                // the server as a single batch.
                String cmdText1 = "";
                SqlCommand cmd1 = new SqlCommand();

                // The running line number advances only for rows that qualify, so skipped rows
                // leave no gaps. Example: rows whose quantity plus free are 2, 0 and 1 get 1,
                // nothing and 2.
                int slnoPos = 0;

                // Every cell below follows the same rule. Null, or for most cells a blank string,
                // gives 0 or an empty string. Any other text must convert, or Convert throws and
                // the method stops before any statement is sent.
                for (int J = 0; J < DGV_Sale.Rows.Count; J++)
                {
                    int ColBatchid = 0;
                    if (DGV_Sale.Rows[J].Cells["ColBatchid"].Value != null && DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString() != "")
                    {
                        // An empty string in ColBatchid is treated as no batch.
                        // ColStkbatchid below reads the same cell with a blank check.
                        ColBatchid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString());
                    }


                    String ColType = "";
                    if (DGV_Sale.Rows[J].Cells["ColType"].Value != null)
                    {
                        ColType = DGV_Sale.Rows[J].Cells["ColType"].Value.ToString();
                    }

                    String ColSize = "";
                    if (DGV_Sale.Rows[J].Cells["ColSize"].Value != null)
                    {
                        ColSize = DGV_Sale.Rows[J].Cells["ColSize"].Value.ToString();
                    }

                    String Colhsncode = "";
                    if (DGV_Sale.Rows[J].Cells["Colhsncode"].Value != null)
                    {
                        Colhsncode = DGV_Sale.Rows[J].Cells["Colhsncode"].Value.ToString();
                    }

                    String ColExDt = "";
                    if (DGV_Sale.Rows[J].Cells["ColExDt"].Value != null)
                    {
                        ColExDt = DGV_Sale.Rows[J].Cells["ColExDt"].Value.ToString();
                    }

                    int ColLocRec = 0;
                    // ColLocRec is the sysrec key that the update below targets; a null or blank
                    // cell gives 0, so the statement would then match sysrec '0'.
                    if (  DGV_Sale.Rows[J].Cells["ColLocRec"].Value != null && DGV_Sale.Rows[J].Cells["ColLocRec"].Value.ToString() != "")
                    {
                        ColLocRec = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColLocRec"].Value.ToString());
                    }

                    int ColStkbatchid = 0;
                    if (DGV_Sale.Rows[J].Cells["ColBatchid"].Value != null && DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString() != "")
                    {
                        ColStkbatchid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColBatchid"].Value.ToString());
                    }

                    double ColUnit = 0;
                    if (DGV_Sale.Rows[J].Cells["ColUnit"].Value != null && DGV_Sale.Rows[J].Cells["ColUnit"].Value.ToString() != "")
                    {
                        ColUnit = Convert.ToDouble(DGV_Sale.Rows[J].Cells["ColUnit"].Value);
                    }
                    decimal ColRate = 0;
                    if (DGV_Sale.Rows[J].Cells["ColRate"].Value != null && DGV_Sale.Rows[J].Cells["ColRate"].Value.ToString() != "")
                    {
                        ColRate = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColRate"].Value);
                    }

                    decimal ColQnty = 0;
                    if (DGV_Sale.Rows[J].Cells["ColQnty"].Value != null && DGV_Sale.Rows[J].Cells["ColQnty"].Value.ToString() != "")
                    {
                        ColQnty = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColQnty"].Value);
                    }
                    int ColSType = 0;
                    if (DGV_Sale.Rows[J].Cells["ColStype"].Value != null && DGV_Sale.Rows[J].Cells["ColStype"].Value.ToString() != "")
                    {
                        ColSType = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColStype"].Value);
                    }

                    decimal ColMRP = 0;
                    if (DGV_Sale.Rows[J].Cells["ColMRP"].Value != null && DGV_Sale.Rows[J].Cells["ColMRP"].Value.ToString() != "")
                    {
                        ColMRP = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColMRP"].Value);
                    }


                    decimal ColAmount = 0;

                    if (DGV_Sale.Rows[J].Cells["ColAmount"].Value != null && DGV_Sale.Rows[J].Cells["ColAmount"].Value.ToString() != "")
                    {
                        ColAmount = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColAmount"].Value);
                    }
                    decimal ColTaxamt = 0;

                    if (DGV_Sale.Rows[J].Cells["ColTaxamt"].Value != null && DGV_Sale.Rows[J].Cells["ColTaxamt"].Value.ToString() != "")
                    {
                        ColTaxamt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColTaxamt"].Value);
                    }

                    decimal ColDisc = 0;
                    // The discount cells use the inverted test with an explicit zero, which gives
                    // the same result as the other numeric cells.
                    if (DGV_Sale.Rows[J].Cells["ColDisc"].Value == null || DGV_Sale.Rows[J].Cells["ColDisc"].Value.ToString() == "")
                    {
                        ColDisc = 0;
                    }
                    else
                    {
                        ColDisc = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColDisc"].Value);
                    }

                    decimal ColDiscAmt = 0;
                    if (DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value.ToString() == "")
                    {
                        ColDiscAmt = 0;
                    }
                    else
                    {
                        ColDiscAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColDiscAmt"].Value);
                    }

                    decimal ColSchDAmt = 0;
                    if (DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value.ToString() == "")
                    {
                        ColSchDAmt = 0;
                    }
                    else
                    {
                        ColSchDAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSchDAmt"].Value);
                    }

                    decimal ColTdAmt = 0;
                    if (DGV_Sale.Rows[J].Cells["ColTdAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColTdAmt"].Value.ToString() == "")
                    {
                        ColTdAmt = 0;
                    }
                    else
                    {
                        ColTdAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColTdAmt"].Value);
                    }
                    decimal ColSplDisAmt = 0;
                    if (DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value == null || DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value.ToString() == "")
                    {
                        ColSplDisAmt = 0;
                    }
                    else
                    {
                        ColSplDisAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value);
                    }
                    decimal ColSDisc = 0;
                    if (DGV_Sale.Rows[J].Cells["ColSDisc"].Value == null || DGV_Sale.Rows[J].Cells["ColSDisc"].Value.ToString() == "")
                    {
                        ColSDisc = 0;
                    }
                    else
                    {
                        ColSDisc = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSDisc"].Value);
                    }
                    // The free quantity is added to ColQnty when deciding whether a row gets a
                    // line number.
                    decimal ColFree = 0;
                    if (DGV_Sale.Rows[J].Cells["ColFree"].Value != null && DGV_Sale.Rows[J].Cells["ColFree"].Value.ToString() != "")
                    {
                        ColFree = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColFree"].Value);
                    }
                    int distslno = 0;
                    if (DGV_Sale.Rows[J].Cells["ColSlno"].Value != null && DGV_Sale.Rows[J].Cells["ColSlno"].Value.ToString() != "")
                    {
                        distslno = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColSlno"].Value);
                    }

                    int ColSSysid = 0;
                    if (DGV_Sale.Rows[J].Cells["colSsysid"].Value != null && DGV_Sale.Rows[J].Cells["colSsysid"].Value.ToString() != "")
                    {
                        ColSSysid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["colSsysid"].Value);
                    }

                    decimal ColActualRt = 0;
                    int ColRateVar = 0;
                    if (DGV_Sale.Rows[J].Cells["ColActualRt"].Value != null && DGV_Sale.Rows[J].Cells["ColActualRt"].Value.ToString() != "")
                    {
                        ColActualRt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColActualRt"].Value);
                    }
                    if (DGV_Sale.Rows[J].Cells["ColRateVar"].Value != null && DGV_Sale.Rows[J].Cells["ColRateVar"].Value.ToString() != "")
                    {
                        ColRateVar = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColRateVar"].Value);
                    }



                    String ColSysPrd = "";
                    if (DGV_Sale.Rows[J].Cells["ColSysPrd"].Value != null)
                    {
                        ColSysPrd = DGV_Sale.Rows[J].Cells["ColSysPrd"].Value.ToString();
                    }



                    String ColSysNo = "";
                    if (DGV_Sale.Rows[J].Cells["ColSysno"].Value != null)
                    {
                        ColSysNo = DGV_Sale.Rows[J].Cells["ColSysno"].Value.ToString();
                    }

                    String ColPrdid = "";
                    if (DGV_Sale.Rows[J].Cells["ColPrd"].Value != null)
                    {
                        ColPrdid = DGV_Sale.Rows[J].Cells["ColPrd"].Value.ToString();
                    }


                    String ColSlmnId = "";
                    if (DGV_Sale.Rows[J].Cells["ColSlmnId"].Value != null)
                    {
                        ColSlmnId = DGV_Sale.Rows[J].Cells["ColSlmnId"].Value.ToString();
                    }



                    int ColStkgrpid = 0;
                    if (DGV_Sale.Rows[J].Cells["ColStkgrpid"].Value != null && DGV_Sale.Rows[J].Cells["ColStkgrpid"].Value.ToString() != "")
                    {
                        ColStkgrpid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["ColStkgrpid"].Value);
                    }



                    String ColMark = "";
                    if (DGV_Sale.Rows[J].Cells["ColMark"].Value != null)
                    {
                        ColMark = DGV_Sale.Rows[J].Cells["ColMark"].Value.ToString();
                    }


                    // A null or blank cell gives 0, as for the other numeric cells.
                    int ColTaxid = 0;
                    if (DGV_Sale.Rows[J].Cells["Coltaxid"].Value != null && DGV_Sale.Rows[J].Cells["Coltaxid"].Value.ToString() != "")
                    {
                        ColTaxid = Convert.ToInt32(DGV_Sale.Rows[J].Cells["Coltaxid"].Value);
                    }



                    decimal ColRQ = 0;
                    if (DGV_Sale.Rows[J].Cells["ColRQ"].Value != null && DGV_Sale.Rows[J].Cells["ColRQ"].Value.ToString() != "")
                    {
                        ColRQ = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColRQ"].Value);
                    }

                    decimal ColSplAmt = 0;

                    if (DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value != null && DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value.ToString() != "")
                    {
                        ColSplAmt = Convert.ToDecimal(DGV_Sale.Rows[J].Cells["ColSplDisAmt"].Value);
                    }
                    // Renumbering runs only when sysnoGlobal is not the string "0". Otherwise
                    // cmdText1 stays empty and no statement is sent, though printing and Clear
                    // still follow.
                    if (sysnoGlobal != "0")
                    {
                        // Rows whose quantity plus free is zero or less keep their old ColSlno
                        // value and get no update.
                        if ((ColQnty + ColFree > 0))
                        {
                            slnoPos = slnoPos + 1;
                            // The grid cell is set as well as the table, so the visible line
                            // numbers match what is stored.
                            DGV_Sale.Rows[J].Cells["ColSlno"].Value = slnoPos.ToString();
                            // Both branches append the same statement. slnoPos and ColLocRec are
                            // ints, so concatenation puts plain digits inside the quotes.
                            if (cmdText1 == "")
                                cmdText1 = cmdText1 + "update invtran set slno='" + slnoPos + "' where sysrec='" + ColLocRec + "';";
                            else
                                cmdText1 = cmdText1 + "update invtran set slno='" + slnoPos + "' where sysrec='" + ColLocRec + "';";

                        }


                    }

                    


                }
                // Skipped when no row qualified, so an empty command is never executed.
                if (cmdText1 != "")
                {
                    // Uses the shared connection from GlobalClassSqlSev, which must already be
                    // open, since ExecuteNonQuery does not open it.
                    cmd1 = new SqlCommand(cmdText1, GlobalClassSqlSev.Sqlcon);
                    cmd1.ExecuteNonQuery();
                }



            }
            if (GlobalClass.AutoSavePos == true)
            {
                // The report file name is the configured bill format name with .rpt appended; a
                // format named Bill1 gives Bill1.rpt.
                PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");

            }
            // Clear runs last and on every call, after the numbering has finished reading the
            // grid.
            Clear();
        }

        /// <summary>
        /// Rewrites the tax rows of one bill and branch. When inserts are built, the delete and all
        /// the inserts go out as one batch, so the table ends up holding the grid's rows for that
        /// branch.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {

            SqlCommand cmd1 = new SqlCommand();

            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            // Sysno is the only parameter, and a null Sysno is sent as an empty string; Brnid and
            // the row values are concatenated into the text.
            cmd1.Parameters.AddWithValue("@Sysno", Sysno ?? "");

            string cmdText1 = "";
            // The delete comes first in the batch, so saving a bill again replaces its tax rows
            // instead of adding duplicates.
            cmdText1 = "delete from invTaxInfo where sysno=@Sysno and brnid='" + Brnid + "';";



            // With no tax rows nothing is executed, not even the delete, so any stored invTaxInfo
            // rows for this bill remain.
            if (DGV_InvTax.Rows.Count > 0)
            {
                // cnt1 is the next free slot in str1. It restarts at 0 on each call, so earlier
                // entries are overwritten from index 0, and str1 must have room for every matching
                // row.
                int cnt1 = 0;

                for (int J = 0; J < DGV_InvTax.Rows.Count; J++)
                {

                    int ColBrnid1 = 0;
                    // Tax grid cells are tested only for null. Null gives 0, but any other value,
                    // including an empty string, must convert or Convert throws before anything is
                    // executed.
                    if (DGV_InvTax.Rows[J].Cells["ColBrnid1"].Value != null)
                    {
                        ColBrnid1 = Convert.ToInt32(DGV_InvTax.Rows[J].Cells["ColBrnid1"].Value);
                    }

                    // Rows of other branches are skipped; a row whose branch cell is null counts
                    // as branch 0.
                    if (ColBrnid1 == Brnid)
                    {
                        int CTaxid1 = 0;
                        decimal ColPrdVal1 = 0;
                        decimal ColTaxVal1 = 0;
                        decimal ColMRP11 = 0;

                        decimal ColDrNote1 = 0;
                        decimal ColCrNote1 = 0;

                        if (DGV_InvTax.Rows[J].Cells["ColPrdVal"].Value != null)
                        {
                            ColPrdVal1 = Convert.ToDecimal(DGV_InvTax.Rows[J].Cells["ColPrdVal"].Value);
                        }

                        if (DGV_InvTax.Rows[J].Cells["ColTaxVal"].Value != null)
                        {
                            ColTaxVal1 = Convert.ToDecimal(DGV_InvTax.Rows[J].Cells["ColTaxVal"].Value);
                        }

                        if (DGV_InvTax.Rows[J].Cells["ColMRP1"].Value != null)
                        {
                            ColMRP11 = Convert.ToDecimal(DGV_InvTax.Rows[J].Cells["ColMRP1"].Value);
                        }

                        if (DGV_InvTax.Rows[J].Cells["CTaxid"].Value != null)
                        {
                            CTaxid1 = Convert.ToInt32(DGV_InvTax.Rows[J].Cells["CTaxid"].Value);
                        }

                        if (DGV_InvTax.Rows[J].Cells["ColCrNote"].Value != null)
                        {
                            ColCrNote1 = Convert.ToDecimal(DGV_InvTax.Rows[J].Cells["ColCrNote"].Value);
                        }

                        if (DGV_InvTax.Rows[J].Cells["ColDrNote"].Value != null)
                        {
                            ColDrNote1 = Convert.ToDecimal(DGV_InvTax.Rows[J].Cells["ColDrNote"].Value);
                        }



                        // flg decides where a row goes: 1 appends an insert, 0 with a non-zero
                        // sysnoGlobal stores the row in str1 instead, and any other combination
                        // also appends an insert.
                        if (flg == 1)
                        {
                            // The invariant culture keeps '.' as the decimal separator, so 12.5 is
                            // written as '12.5' even where the current culture would produce
                            // '12,5'.
                            cmdText1 = cmdText1 + "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@Sysno,'" + CTaxid1 + "','" + ColPrdVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColTaxVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColMRP11.ToString(CultureInfo.InvariantCulture) + "','" + ColDrNote1.ToString(CultureInfo.InvariantCulture) + "','" + ColCrNote1.ToString(CultureInfo.InvariantCulture) + "','" + Brnid + "');";
                        }
                        else if (flg == 0 && sysnoGlobal != 0.ToString())
                        {
                            // The column list matches the values in cmdText3 and leaves out sysno.
                            String cmdText2 = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";


                            // The decimals are written with the invariant culture, as in the inserts.
                            String cmdText3 = "'" + CTaxid1 + "','" + ColPrdVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColTaxVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColMRP11.ToString(CultureInfo.InvariantCulture) + "','" + ColDrNote1.ToString(CultureInfo.InvariantCulture) + "','" + ColCrNote1.ToString(CultureInfo.InvariantCulture) + "','" + Brnid + "'";

                            // Each entry is laid out as columns~values~0~taxid~0~0. With tax id 5
                            // and branch 1, the values part starts with '5', ends with '1', and
                            // the fourth field is 5. This branch adds no insert, so for these rows
                            // the batch only deletes.
                            str1[cnt1] = cmdText2 + "~" + cmdText3 + "~0~" + CTaxid1 + "~0~0";
                            cnt1 = cnt1 + 1;
                        }
                        else
                        {
                            // Same insert as in the flg == 1 case.
                            cmdText1 = cmdText1 + "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@Sysno,'" + CTaxid1 + "','" + ColPrdVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColTaxVal1.ToString(CultureInfo.InvariantCulture) + "','" + ColMRP11.ToString(CultureInfo.InvariantCulture) + "','" + ColDrNote1.ToString(CultureInfo.InvariantCulture) + "','" + ColCrNote1.ToString(CultureInfo.InvariantCulture) + "','" + Brnid + "');";
                        }


                    }
                }
                // Executes the delete plus whatever inserts were appended; nothing here catches a
                // SqlException, so it reaches the caller.
                cmd1.CommandText = cmdText1;
                cmd1.ExecuteNonQuery();

            }
        }
        #endregion

        /// <summary>
        /// Places the received-amount box just right of panelL, as wide as panelMT and 100 pixels
        /// below panelMT's height, then focuses it; Visible is not changed here.
        /// </summary>
        private void ShowRecAmt()
        {
            txtReceiveAmt.Left = panelL.Width;
            txtReceiveAmt.Width = panelMT.Width; ;
            txtReceiveAmt.Top = panelMT.Height + 100;
            txtReceiveAmt.Focus();
        }
        /// <summary>
        /// Uses the same placement as ShowRecAmt but 40 pixels lower, at panelMT's height plus 140.
        /// The panel is made visible and focus goes to txtCardNo.
        /// </summary>
        private void ShowCardPanel()
        {
            panelCardNo.Visible = true;
            panelCardNo.Left = panelL.Width;
            panelCardNo.Width = panelMT.Width; ;
            panelCardNo.Top = panelMT.Height + 140;
            txtCardNo.Focus();
        }

        /// <summary>
        /// Copies the configured fixed discount into txtDiscP only when the feature is on and the
        /// value is not empty; otherwise the current text stays.
        /// </summary>
        private void SetSalesPosFixedDisc()
        {
            if (GlobalClass.SalesPosFixedDisc == true)
            {
                if (GlobalClass.SalesPosFixedDiscValue != "")
                {
                    txtDiscP.Text = GlobalClass.SalesPosFixedDiscValue.ToString();
                }


            }
        }

        /// <summary>
        /// The fixed discount is applied first, so it is already in txtDiscP when focus moves. A
        /// showContact of 1 sends focus to the contact number; any other value goes straight to the
        /// received amount.
        /// </summary>
        private void panelEx1_Click(object sender, EventArgs e)
        {
            SetSalesPosFixedDisc();


            if (showContact == 1)
            {
                txt_ContactNo.Focus();
            }
            else
            {

                ShowRecAmt();

            }
        }

    }
}
