/*
 * Saves the purchase side of a purchase-to-sale entry form and keeps its grid rows in step with
 * the invtran and invmaster tables. SaveNewPurchase is the entry point: a new entry goes through
 * addInvTax and SaveData, and an existing one goes through SaveUpdateData. SaveUpdateData rewrites
 * the invmaster header, renumbers the detail rows, then hands the rows to UpdtD and the tax rows
 * to instInvTax. SlnoSort and UpdateSlno both number the DGV_Purchase rows that carry quantity and
 * send all the invtran updates as one batched command. ShowSoldRowColor compares each row's
 * quantity with the batch's closing stock and tints rows that need more than is in stock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Runs one batchinfo query per grid row, for the current accounting year and branch, to
        /// fetch the batch's closing stock (clstk). If that stock is below the paid plus free
        /// quantity, the row turns beige; for example, clstk 8 with quantity 5 and free 4 needs 9,
        /// so the row is tinted.
        /// </summary>
        private void ShowSoldRowColor()
        {
            SqlDataAdapter Todaysale = new SqlDataAdapter();
            decimal qnt = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                { qnt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value); }
                decimal fqnt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                { fqnt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value); }
                string batchid = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                { batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString(); }
                Todaysale = new SqlDataAdapter("select clstk from batchinfo where batchid=@batchid and acyear='" + GlobalClass.GlobalAcYear + "' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                Todaysale.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                DataTable dt = new DataTable();
                Todaysale.Fill(dt);
                // Only the first row of the batchinfo result is read.
                if (Convert.ToDecimal(dt.Rows[0]["clstk"].ToString()) < qnt + fqnt)
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                }
            }
        }
        
        /// <summary>
        /// Gives rows that carry a non-zero paid or free quantity the serial numbers 1, 2, 3 and so
        /// on, and writes "0" into the serial column of every other row. Rows that hold a ColumnId
        /// also get an invtran update that stamps the current session id and the new serial number.
        /// </summary>
        private void SlnoSort()
        {
            int SlNo = 1; string strslno = "";
            SqlCommand cmdslno = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                // A row counts when at least one quantity cell is set, when it is not a lone
                // quantity of "0" with no free cell, and when both cells are not "0". For example,
                // quantity 5 with an empty free cell counts, but quantity "0" with an empty free
                // cell does not.
                if ((DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    && (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0")
                    && !((DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() == "0") && (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value.ToString() == "0")))
                {
                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = SlNo;
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                        {
                            // Each statement gets its own parameter name, built from the grid
                            // index, so many UPDATEs can share one command without their names
                            // clashing.
                            strslno = strslno + "update invtran set sessnid='" + SessnId + "',slno='" + SlNo + "' where sysrec=@sysrec" + i + ";";
                            cmdslno.Parameters.AddWithValue("@sysrec" + i, DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString());
                        }
                    }
                    SlNo++;
                }
                else
                {
                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = "0";
                }
            }
            // When no row qualifies, the batch is empty and no command is sent.
            if (strslno != "")
            {
                cmdslno.CommandText = strslno;
                cmdslno.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds up, over the tax rows that have a tax value, the product value plus the tax value
        /// plus the debit-note amount minus the credit-note amount. The debit and credit amounts
        /// are applied once per counted row, so with two rows a debit amount of 10 adds 20.
        /// </summary>
        private void VatBoxAmountChk()
        {
            decimal netamt = Convert.ToDecimal(txttot.Value);
            decimal amt = 0;

            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                if ((DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null) && (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != ""))
                {
                    amt = amt + (Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDecimal(txtDrAmt.Value)) - Convert.ToDecimal(txtCrAmt.Value);
                }
            }
        }
        
        /// <summary>
        /// Clears FlgDis and then picks the path from flg: 1 means a new purchase, which builds the
        /// tax rows with addInvTax before SaveData writes them; 0 means editing the record held in
        /// sysnoGlobal.
        /// </summary>
        private void SaveNewPurchase()
        {
            FlgDis = 0;
            if (flg == 1)
            {
                addInvTax();
                SaveData();
            }
            if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }
        }

        /// <summary>
        /// Rewrites the invmaster header row found by sysnoGlobal, branch and current year from the
        /// form fields, then renumbers the details, updates the item rows and writes the tax rows.
        /// The row is located with sysnoGlobal; the sysprd argument is not read.
        /// </summary>
        private void SaveUpdateData(int sysprd)
        {
            dtPurchase.Rows.Clear();

            string BillNo = txtBillNo.Text.Trim();
            // The bill date and the Dt_InputC date are built as month/day/year text for UpdtD,
            // while the header itself uses GlobalClass.YYYY_MM_DD.
            string Dt = (txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString());
            string ChkDt = (Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString());

            // The combo indexes start at 0, so 1 is added to store 1-based codes for invoice form
            // and cash/credit.
            int Fm = Convert.ToInt32(cmbSaletype.SelectedIndex) + 1;
            int Cr = Convert.ToInt32(cmbcrd.SelectedIndex) + 1;
            string godwn = "0";
            if (cmbGodwn.SelectedValue != null)
            {
                godwn = cmbGodwn.SelectedValue.ToString();
            }
            string Nm = txtPartyName.Text.Trim();
            decimal sInAmt = Convert.ToDecimal(txttot.Value);
            int BTyp = GlobalClass.GlobalBrID; int cy = GlobalClass.GlobalAcYear;
            double dctnow = txtDiscp.Value;
            string sNote = txtNote.Text.Trim();
            int Lsmn = Fn_sysid;
            string mble = mobile;
            string[] Add = null;
            // The address box holds "line1/line2"; the text before the first slash goes to addr1
            // and the text after it to addr2.
            string drt12Str = txtAddress.Text; Add = drt12Str.Split('/');
            string A1 = Add[0].Trim(); string A2 = "";
            if (Add.Length > 1)
            {
                A2 = Add[1].Trim();
            }

            string[] drt13Str = null;
            string dT13 = txtTownCity.Text; drt13Str = dT13.Split('/');
            string A3 = "";

            if (drt13Str.Length > 0)
            {
                A3 = drt13Str[0].Trim();
            }
            string[] drt14Str = null;
            // The TIN box is split on slashes: the first part is saved as tin and the third as
            // licno, and the second part is not stored. For example, "T1/P2/L3" gives tin "T1" and
            // licno "L3".
            string dT14 = txtTinPanLi.Text; drt14Str = dT14.Split('/');
            string A4 = ""; string A5 = "";
            if (drt14Str.Length > 0)
            {
                A4 = drt14Str[0].Trim();
            }

            if (drt14Str.Length > 2)
            {
                A5 = drt14Str[2].Trim();
            }

            string S1 = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                S1 = cmbTransAc.SelectedValue.ToString();
            }
            string S2 = txtWayBilNo.Text.Trim();
            string S3 = txtLrNo.Text.Trim();
            string S4 = txtTrnsName.Text.Trim();
            int S5 = txtNoCase.Value;
            double S6 = txtTransAmt.Value;
            string S7 = txtTypeOfGoods.Text.Trim();

            // A zero debit or credit amount also clears its note id and note text, so the header
            // never points to a note that has no amount.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";
            }
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }

            int C1 = GCrNoteId;
            int D1 = GDrNoteId;
            string invdataupt = "";
            string sys1 = txtSys.Text.Trim();
            // Resets the shared str array to 9999 empty slots.
            str = new string[9999];
            double Radj = 0; double Damt = 0; double Camt = 0;
            // A blank system number is replaced by a fresh one from GetBillNoPur for this voucher
            // type, branch and year.
            if (sys1 == "")
            {
                sys1 = GlobalClass.GetBillNoPur(VcType, BTyp, cy.ToString());
            }
            // A round-off is only a fraction strictly between -1 and 1 and not zero. The
            // adjustment box wins; if it has none, a fractional debit amount is used instead. For
            // example, an adjustment of 0 and a debit of 0.3 give a rndof of 0.3.
            if (txtAdjustment.Value > -1 && txtAdjustment.Value < 1 && txtAdjustment.Value != 0)
            {
                Radj = txtAdjustment.Value;
            }
            else if (txtDrAmt.Value > -1 && txtDrAmt.Value < 1 && txtDrAmt.Value != 0)
            {
                Radj = txtDrAmt.Value;
            }
            else
            {
                Radj = 0;

            }
            double Pramt = txtPurAmt.Value;
            // Credit and debit amounts are saved only when their size is at least 1, so a debit of
            // 0.3 goes to rndof and leaves dramt at 0.
            if (txtCrAmt.Value >= 1 || txtCrAmt.Value <= -1)
            {
                Camt = txtCrAmt.Value;
            }
            if (txtDrAmt.Value >= 1 || txtDrAmt.Value <= -1)
            {
                Damt = txtDrAmt.Value;
            }
            // The second statement is the same update without the sys column, used when no system
            // number could be obtained.
            if (sys1 != "")
            {
                invdataupt = "update invmaster set sessnid=@sessnid, sys=@sys,vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@godwnid,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof,puramt=@puramt where sysno=@sysno and brnid=@brnid and acyear=@curacyear";
            }
            else
            {
                invdataupt = "update invmaster set sessnid=@sessnid,vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@godwnid,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof ,puramt=@puramt where sysno=@sysno and brnid=@brnid and acyear=@curacyear";
            }
            var db = GlobalClassSqlSev.Sqlcon;
            SqlCommand cmd1 = new SqlCommand(invdataupt, db); cmd1.CommandTimeout = 6000;
            cmd1.Parameters.AddWithValue("@sessnid", SessnId);
            cmd1.Parameters.AddWithValue("@sys", sys1 ?? "");
            cmd1.Parameters.AddWithValue("@vctype", VcType);
            cmd1.Parameters.AddWithValue("@invno", BillNo);
            cmd1.Parameters.AddWithValue("@invdt", GlobalClass.YYYY_MM_DD(txtBillDt));
            cmd1.Parameters.AddWithValue("@rcvdt", GlobalClass.YYYY_MM_DD(txtReceDt));
            cmd1.Parameters.AddWithValue("@duedt", GlobalClass.YYYY_MM_DD(txtDueDt));
            cmd1.Parameters.AddWithValue("@invform", Fm);
            cmd1.Parameters.AddWithValue("@cacr", Cr);
            cmd1.Parameters.AddWithValue("@fn_sysid", Lsmn);
            cmd1.Parameters.AddWithValue("@name", Nm);
            cmd1.Parameters.AddWithValue("@addr1", A1);
            cmd1.Parameters.AddWithValue("@addr2", A2);
            cmd1.Parameters.AddWithValue("@town", A3);
            cmd1.Parameters.AddWithValue("@mobile", mble ?? "");
            cmd1.Parameters.AddWithValue("@tin", A4);
            cmd1.Parameters.AddWithValue("@licno", A5);
            cmd1.Parameters.AddWithValue("@invamt", sInAmt);
            cmd1.Parameters.AddWithValue("@crid", C1);
            cmd1.Parameters.AddWithValue("@crnote", sNote);
            cmd1.Parameters.AddWithValue("@cramt", Camt);
            cmd1.Parameters.AddWithValue("@drid", D1);
            cmd1.Parameters.AddWithValue("@dramt", Damt);
            cmd1.Parameters.AddWithValue("@acyear", cy);
            cmd1.Parameters.AddWithValue("@discper", dctnow);
            cmd1.Parameters.AddWithValue("@godwnid", godwn);
            cmd1.Parameters.AddWithValue("@nocase", S5);
            cmd1.Parameters.AddWithValue("@lrno", S3);
            cmd1.Parameters.AddWithValue("@waybilno", S2);
            cmd1.Parameters.AddWithValue("@tranid", S1);
            cmd1.Parameters.AddWithValue("@tranname", S4);
            cmd1.Parameters.AddWithValue("@transamt", S6);
            cmd1.Parameters.AddWithValue("@drvname", S7);
            cmd1.Parameters.AddWithValue("@rndof", Radj);
            cmd1.Parameters.AddWithValue("@puramt", Pramt);
            // The WHERE clause uses the same branch and year globals as BTyp and cy, so only the
            // record in the current branch and year is changed.
            cmd1.Parameters.AddWithValue("@sysno", sysnoGlobal);
            cmd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd1.Parameters.AddWithValue("@curacyear", GlobalClass.GlobalAcYear);
            cmd1.ExecuteNonQuery();

            // The serial numbers are fixed before UpdtD receives the rows.
            UpdateSlno();
            // Turning off user-added rows removes the blank new-entry row, so Rows.Count and UpdtD
            // see only real item rows.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                UpdtD(sysnoGlobal, ChkDt, Dt);
            }

            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(BTyp);
            }
        }

        /// <summary>
        /// Numbers again the rows whose paid plus free quantity is above zero and updates only
        /// invtran.slno, with no session change. For example, quantities 2, 0 and 3 give serial
        /// numbers 1, skip, 2.
        /// </summary>
        private void UpdateSlno()
        {
            int SlNo = 0; string strslno = ""; decimal QNTY, FQNTY;
            SqlCommand cmdslno = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                QNTY = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    QNTY = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                FQNTY = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                {
                    FQNTY = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                }
                if (QNTY + FQNTY > 0)
                {
                    SlNo++;
                    // Both branches append the same statement; the first one simply starts the
                    // batch.
                    if (strslno == "")
                    {
                        strslno = "update invtran set slno='" + SlNo + "' where sysrec=@sysrec" + i + ";";
                    }
                    else
                    {
                        strslno = strslno + "update invtran set slno='" + SlNo + "' where sysrec=@sysrec" + i + ";";
                    }
                    // Every row with a positive quantity must have a ColumnId, because its value
                    // is read without a null check.
                    cmdslno.Parameters.AddWithValue("@sysrec" + i, DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString());
                }
            }
            if (strslno != "")
            {
                cmdslno.CommandText = strslno;
                cmdslno.ExecuteNonQuery();
            }
        }
    }
}
