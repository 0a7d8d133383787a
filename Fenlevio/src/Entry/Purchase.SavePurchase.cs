/*
 * Writes a purchase invoice from this form to SQL Server, either as a new record or as an update
 * of an existing one. SaveNewPurchase picks the path from flg. SaveUpdateData reads the header
 * fields off the form controls and splits the slash-separated text boxes. It sorts the adjustment,
 * debit and credit amounts into a round-off value and note amounts, then runs one parameterised
 * update on invmaster. Afterwards it renumbers the line serials with UpdateSlno and calls UpdtD
 * and instInvTax when their grids have rows. All commands share GlobalClassSqlSev.Sqlcon, which
 * SaveUpdateData opens if it is closed; UpdateSlno does not open it itself.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Resets FlgDis, then dispatches on flg: 1 computes invoice tax with addInvTax before
        /// SaveData, and 0 updates the record identified by sysnoGlobal. Any other flg value saves
        /// nothing.
        /// </summary>
        private void SaveNewPurchase()
        {
            this.FlgDis = 0;
            if (this.flg == 1)
            {
                this.addInvTax();
                this.SaveData();
            }
            if (this.flg == 0)
            {
                this.SaveUpdateData(this.sysnoGlobal);
            }
        }

        /// <summary>
        /// Updates the invmaster header row found by sysnoGlobal, the current branch and the
        /// accounting year. It then renumbers, updates and re-taxes the lines. The sysprd argument
        /// is not read; the row is located through sysnoGlobal.
        /// </summary>
        private void SaveUpdateData(int sysprd)
        {
            // dtPurchase is emptied before validation, so it is cleared even when the method
            // returns early on a missing sale type.
            this.dtPurchase.Rows.Clear();
            string billNo = this.txtBillNo.Text.Trim();
            // Month/day/year text without zero padding, built only for UpdtD; the header itself
            // gets dates through GlobalClass.YYYY_MM_DD.
            string billDate = this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Year;
            string inputDate = this.Dt_InputC.Value.Month + "/" + this.Dt_InputC.Value.Day + "/" + this.Dt_InputC.Value.Year;
            int saleType = this.cmbSaletype.SelectedIndex + 1;
            // SelectedIndex is -1 when nothing is chosen, so adding 1 gives 0 only in that case. A
            // chosen first item gives 1.
            if (saleType == 0)
            {
                MessageBox.Show("Select Sale Type", "Message");
                this.cmbSaletype.Focus();
                return;
            }
            int cashCredit = this.cmbcrd.SelectedIndex + 1;
            // "0" stands in when no godown is selected, so the parameter is never null.
            string godownId = "0";
            if (this.cmbGodwn.SelectedValue != null)
            {
                godownId = this.cmbGodwn.SelectedValue.ToString();
            }
            string partyName = this.txtPartyName.Text.Trim();
            decimal invAmount = Convert.ToDecimal(this.txttot.Value);
            int globalBrID = GlobalClass.GlobalBrID;
            int globalAcYear = GlobalClass.GlobalAcYear;
            double discPer = this.txtDiscp.Value;
            string note = this.txtNote.Text.Trim();
            int fn_sysid = this.Fn_sysid;
            string mobileNo = this.mobile;
            // The address box holds two parts separated by '/'; "Main St/Block B" gives addr1
            // "Main St" and addr2 "Block B", and any third part is ignored.
            string[] address = this.txtAddress.Text.Split(new char[]
            {
                '/'
            });
            string addr1 = address[0].Trim();
            string addr2 = "";
            if (address.Length > 1)
            {
                addr2 = address[1].Trim();
            }
            string[] townCity = this.txtTownCity.Text.Split(new char[]
            {
                '/'
            });
            string town = "";
            if (townCity.Length > 0)
            {
                town = townCity[0].Trim();
            }
            // From "T/P/L" only the first part goes to tin and the third to licNo; the middle part
            // is not stored.
            string[] tinPanLic = this.txtTinPanLi.Text.Split(new char[]
            {
                '/'
            });
            string tin = "";
            if (tinPanLic.Length > 0)
            {
                tin = tinPanLic[0].Trim();
            }
            string licNo = "";
            if (tinPanLic.Length > 2)
            {
                licNo = tinPanLic[2].Trim();
            }
            string transId = "0";
            if (this.cmbTransAc.SelectedValue != null)
            {
                transId = this.cmbTransAc.SelectedValue.ToString();
            }
            string remark = this.txtRemNote.Text.Trim();
            string wayBillNo = this.txtWayBilNo.Text.Trim();
            string lrNo = this.txtLrNo.Text.Trim();
            string transName = this.txtTrnsName.Text.Trim();
            int noOfCases = this.txtNoCase.Value;
            double transAmt = this.txtTransAmt.Value;
            string typeOfGoods = this.txtTypeOfGoods.Text.Trim();
            // A zero debit or credit amount unlinks the invoice from its note by clearing both the
            // note id and its text box.
            if (this.txtDrAmt.Value == 0.0)
            {
                this.GDrNoteId = 0;
                this.txtDrNote.Text = "";
            }
            if (this.txtCrAmt.Value == 0.0)
            {
                this.GCrNoteId = 0;
                this.txtCrNote.Text = "";
            }
            int gCrNoteId = this.GCrNoteId;
            int gDrNoteId = this.GDrNoteId;
            string query = "";
            string sysNo = this.txtSys.Text.Trim();
            this.str = new string[9999];
            // An empty system number box takes a newly generated number for this voucher type,
            // branch and year.
            if (sysNo == "")
            {
                sysNo = GlobalClass.GetBillNoPur(this.VcType, globalBrID, globalAcYear.ToString());
            }
            double roundOff = 0.0;
            double purAmt = this.txtPurAmt.Value;
            // A nonzero adjustment strictly between -1 and 1 is the round-off; otherwise a debit
            // amount in that range is used instead. Example: adjustment 2.5 and debit 0.4 give
            // roundOff 0.4.
            if (this.txtAdjustment.Value > -1.0 && this.txtAdjustment.Value < 1.0 && this.txtAdjustment.Value != 0.0)
            {
                roundOff = this.txtAdjustment.Value;
            }
            else
            {
                if (this.txtDrAmt.Value > -1.0 && this.txtDrAmt.Value < 1.0 && this.txtDrAmt.Value != 0.0)
                {
                    roundOff = this.txtDrAmt.Value;
                }
                else
                {
                    roundOff = 0.0;
                }
            }
            double crAmt = 0.0;
            // Only credit and debit amounts of magnitude 1 or more are stored as note amounts, so
            // a debit of 0.4 becomes rndof and dramt 0. The note ids stay set unless the amount is
            // exactly zero.
            if (this.txtCrAmt.Value >= 1.0 || this.txtCrAmt.Value <= -1.0)
            {
                crAmt = this.txtCrAmt.Value;
            }
            double drAmt = 0.0;
            if (this.txtDrAmt.Value >= 1.0 || this.txtDrAmt.Value <= -1.0)
            {
                drAmt = this.txtDrAmt.Value;
            }
            string godwnValue;
            // With a system number, the update also writes the sys column and keeps GodownIdGlobal
            // as the godown. Otherwise sys is left alone and the selected combo value is used.
            if (sysNo != "")
            {
                // The WHERE clause uses a separately named @acyearwhere, because @acyear is
                // already bound for the SET list.
                query = "update invmaster set sessnid=@sessnid, sys=@sys,vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof,puramt=@puramt,rem=@rem where sysno=@sysno and brnid=@brnid and acyear=@acyearwhere";
                godwnValue = this.GodownIdGlobal ?? "";
            }
            else
            {
                query = "update invmaster set sessnid=@sessnid,vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof ,puramt=@puramt,rem=@rem where sysno=@sysno and brnid=@brnid and acyear=@acyearwhere";
                godwnValue = godownId;
            }
            // The shared connection is opened on demand here; UpdateSlno reuses it without
            // checking.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlCommand sqlCommand = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so this allows up to 6000 seconds.
            sqlCommand.CommandTimeout = 6000;
            sqlCommand.Parameters.AddWithValue("@sessnid", this.SessnId);
            // @sys is bound only when the query text that contains it was chosen, keeping
            // parameters and placeholders in step.
            if (sysNo != "")
            {
                sqlCommand.Parameters.AddWithValue("@sys", sysNo);
            }
            sqlCommand.Parameters.AddWithValue("@vctype", this.VcType);
            sqlCommand.Parameters.AddWithValue("@invno", billNo);
            sqlCommand.Parameters.AddWithValue("@invdt", GlobalClass.YYYY_MM_DD(this.txtBillDt));
            sqlCommand.Parameters.AddWithValue("@rcvdt", GlobalClass.YYYY_MM_DD(this.txtReceDt));
            sqlCommand.Parameters.AddWithValue("@duedt", GlobalClass.YYYY_MM_DD(this.txtDueDt));
            sqlCommand.Parameters.AddWithValue("@invform", saleType);
            sqlCommand.Parameters.AddWithValue("@cacr", cashCredit);
            sqlCommand.Parameters.AddWithValue("@fn_sysid", fn_sysid);
            sqlCommand.Parameters.AddWithValue("@name", partyName);
            sqlCommand.Parameters.AddWithValue("@addr1", addr1);
            sqlCommand.Parameters.AddWithValue("@addr2", addr2);
            sqlCommand.Parameters.AddWithValue("@town", town);
            sqlCommand.Parameters.AddWithValue("@mobile", mobileNo ?? "");
            sqlCommand.Parameters.AddWithValue("@tin", tin);
            sqlCommand.Parameters.AddWithValue("@licno", licNo);
            sqlCommand.Parameters.AddWithValue("@invamt", invAmount);
            sqlCommand.Parameters.AddWithValue("@crid", gCrNoteId);
            sqlCommand.Parameters.AddWithValue("@crnote", note);
            sqlCommand.Parameters.AddWithValue("@cramt", crAmt);
            sqlCommand.Parameters.AddWithValue("@drid", gDrNoteId);
            sqlCommand.Parameters.AddWithValue("@dramt", drAmt);
            sqlCommand.Parameters.AddWithValue("@acyear", globalAcYear);
            sqlCommand.Parameters.AddWithValue("@discper", discPer);
            sqlCommand.Parameters.AddWithValue("@GodwnId", godwnValue);
            sqlCommand.Parameters.AddWithValue("@nocase", noOfCases);
            sqlCommand.Parameters.AddWithValue("@lrno", lrNo);
            sqlCommand.Parameters.AddWithValue("@waybilno", wayBillNo);
            sqlCommand.Parameters.AddWithValue("@tranid", transId);
            sqlCommand.Parameters.AddWithValue("@tranname", transName);
            sqlCommand.Parameters.AddWithValue("@transamt", transAmt);
            sqlCommand.Parameters.AddWithValue("@drvname", typeOfGoods);
            sqlCommand.Parameters.AddWithValue("@rndof", roundOff);
            sqlCommand.Parameters.AddWithValue("@puramt", purAmt);
            sqlCommand.Parameters.AddWithValue("@rem", remark);
            sqlCommand.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
            sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqlCommand.Parameters.AddWithValue("@acyearwhere", GlobalClass.GlobalAcYear);
            sqlCommand.ExecuteNonQuery();
            // Line serials are renumbered before the lines are updated, so UpdtD sees the new slno
            // values in invtran.
            this.UpdateSlno();
            // Turning off the grid's blank new row keeps it out of Rows.Count and out of the row
            // loops that follow.
            this.DGV_Purchase.AllowUserToAddRows = false;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                this.UpdtD(this.sysnoGlobal, inputDate, billDate);
            }
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                this.instInvTax(globalBrID);
            }
        }
        /// <summary>
        /// Gives consecutive serial numbers from 1 to the invtran rows whose quantity plus free is
        /// above zero, all in one batched command. Example: grid rows with quantities 5, 0 and 2
        /// (no free) get slno 1 and 2 on the first and third rows. The zero row keeps its old
        /// number.
        /// </summary>
        private void UpdateSlno()
        {
            int slno = 0;
            string query = "";
            SqlCommand sqlCommand = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                decimal qty = new decimal(0);
                // Null cells, such as those in the grid's blank new row, count as zero, so such
                // rows are skipped.
                if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                decimal free = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                }
                if (qty + free > new decimal(0))
                {
                    slno++;
                    // Every counted row must have a value in ColumnId, or ToString throws before
                    // anything is sent.
                    string sysrec = this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                    // Suffixing the parameter names with the running serial keeps each statement's
                    // @slno and @sysrec distinct within the single batch.
                    query = query + "update invtran set slno=@slno" + slno + " where sysrec=@sysrec" + slno + ";";
                    sqlCommand.Parameters.AddWithValue("@slno" + slno, slno);
                    sqlCommand.Parameters.AddWithValue("@sysrec" + slno, sysrec);
                }
            }
            // When no row qualifies, no command is sent at all.
            if (query != "")
            {
                sqlCommand.CommandText = query;
                sqlCommand.CommandTimeout = 6000;
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
}
