/*
 * These KOT form members load a stored invoice's lines and tax summary into shared tables and
 * grids, and open the quantity, rate or discount cell of the current sale line for editing. They
 * also recalculate line taxes, save card-member details on a worker thread, and choose a dining
 * table with its waiter. Several fields tie the handlers together: focpos and cnt are reset by
 * each edit or entry handler, and SysprdG holds the product id of the row being edited.
 * GlobalClass.flgTax set to 1 asks the next row paint to rebuild the grid and recalculate tax.
 * GlobalCadMembId and GlobalCadLocId use "0" to mean no card member is selected, which decides
 * whether a save inserts or updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Microsoft.Office.Interop.Excel;
using Fenlevio.Reports;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class KOT :  Form
    {

        /// <summary>
        /// Rebuilds GlobalClass.dtKotData from dtInvTran, one row per invoice line, joining each
        /// line with its tax row in GlobalDataTable.TaxDt and its product row in
        /// GlobalDataTable.stkprddt for the current branch. Every source column is found with
        /// Columns.IndexOf, so a missing column gives index -1 and the lookup throws.
        /// </summary>
        private void DispInvTranData()
        {
            // Cleared first so the loaded invoice replaces any lines already held rather than
            // adding to them.
            GlobalClass.dtKotData.Rows.Clear();
      
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {

                // Set on every pass, so after the loop the waiter combo shows the salesman of the
                // last invoice line.
                cmbWaiter.SelectedValue = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("slmid")].ToString();
                DataRow drow = GlobalClass.dtKotData.NewRow();
                drow["brnid"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("brnid")].ToString();
                drow["Slno"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("slno")].ToString();
                drow["LocRec"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("LocRec")].ToString();
                drow["Sysno"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysno")].ToString();
                drow["Free"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("free")].ToString();
                drow["sysprd"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysprd")].ToString();
                drow["Packing"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("PrdPack")].ToString();
                drow["UnitId"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("unitid")].ToString();
                drow["Box"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("Box")].ToString();
                drow["Staxid"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("taxid")].ToString();
                drow["Ssysid"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("fn_sysid")].ToString();
                // This value is replaced further down by the description from the matching tax
                // row.
                drow["Tax"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stkgrpName")].ToString();

                drow["Rate"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("retrate")].ToString();
                drow["RateVar"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("RateVar")].ToString();
                drow["ActualRt"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("ActualRt")].ToString();
                drow["mrp"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("mrp")].ToString();
                drow["Stype"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stype")].ToString();
                
                // Adds the three discount amounts of the line. Example: disamnt 5, sqamt 2 and
                // spldisamt 1 give 8.
                double TotDisc = (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disamnt")].ToString())) + (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqamt")].ToString())) + (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("spldisamt")].ToString()));

                // Net amount is rq less all discounts. With rq 100 and the 8 above, NetAmt is 92.
                drow["NetAmt"] = (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("rq")].ToString()) - TotDisc);

                // Takes the first tax row with the line's tax id. If no tax row matches, dr[0]
                // throws and the remaining lines are not loaded.
                DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + drow["Staxid"] + "'");
                drow["Tax"] = dr[0]["taxdesc"].ToString();
                drow["taxrt"] = dr[0]["taxrt"].ToString();
                drow["TxOnQty"] = dr[0]["txonqty"].ToString();
                drow["TxOnRt"] = dr[0]["txonrt"].ToString();
                drow["txaftdisc"] = dr[0]["txaftdisc"].ToString();

                // TxBfDis is the inverse of txaftdisc: "1" there gives "0" here, and any other
                // value gives "1".
                if (dr[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    drow["TxBfDis"] = 0.ToString();
                }
                else
                {
                    drow["TxBfDis"] = 1.ToString();
                }


                drow["Disc"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disper")].ToString();
                drow["SDisc"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqper")].ToString();
                drow["DiscAmt"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disamnt")].ToString();
                drow["Sdamt"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqamt")].ToString();
                drow["TdAmt"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("spldisamt")].ToString();

                drow["RQ"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("rq")].ToString();
                drow["Taxamt"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("othtax")].ToString();
                drow["Total"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("amt")].ToString();
                drow["Batchno"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("batchno")].ToString();
                drow["Batchid"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("batchid")].ToString();
                drow["Items"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("prdname")].ToString();
                drow["Qnty"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString();
                drow["slmid"] = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("slmid")].ToString();



                // The product is looked up by sysprd and the current branch, not the invoice's own
                // brnid. As above, no match makes dr1[0] throw.
                DataRow[] dr1 = GlobalDataTable.stkprddt.Select("sysprd = '" + drow["sysprd"] + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                drow["PrdCode"] = dr1[0]["unqbarcd"].ToString();
                drow["StkRate"] = dr1[0]["stkrate"].ToString();
                drow["TrnRate"] = dr1[0]["trnrate"].ToString();
                drow["Prate"] = dr1[0]["prate"].ToString();
                drow["Rate1"] = dr1[0]["rate1"].ToString();
                drow["Rate2"] = dr1[0]["rate2"].ToString();
                // An empty closing stock is stored as "0" so that later numeric reads of ClStk
                // have a number to parse.
                if (dr1[0]["clstk"].ToString() == "")
                {
                    drow["ClStk"] = 0.ToString();
                }
                else
                {
                    drow["ClStk"] = dr1[0]["clstk"].ToString();
                }


                GlobalClass.dtKotData.Rows.Add(drow);
            }
            
        }
        /// <summary>
        /// Reads the tax summary of the invoice whose id is in locIdeGlobal for the current branch,
        /// joining taxmast for the tax description, and writes it row by row into DGV_InvTax.
        /// </summary>
        private void DispInvTaxData()
        {
            GlobalClass.SendSysprd = "0";
            string SqlCmd = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            SqlDataAdapter da = new SqlDataAdapter(SqlCmd, GlobalClassSqlSev.Sqlcon);
            // A null order id is sent as an empty string so the parameter always carries a value.
            da.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtInvTaxInfo);
            // The grid is emptied before the loop so that grid row i lines up with table row i.
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                // Adds one blank row, which becomes row i and is then filled cell by cell.
                DGV_InvTax.Rows.Add(1);

                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxid")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("TaxType")].ToString();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("prdvalue")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxamt")].ToString();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("mrpamt")].ToString(); ;
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("drnote")].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("crnote")].ToString();
            }
        }
        private void btn_ReturnItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the Qnty cell of the current sale line for editing and moves the caret there.
        /// focpos 3 marks quantity as the active field. With no lines, focus goes back to the group
        /// tabs.
        /// </summary>
        private void PosQntyChange()
        {

            focpos = 3; cnt = 0;

            if (DGV_Sale.Rows.Count > 0)
            {
                // Keeps the product id of the row being edited in SysprdG before the cell is
                // opened.
                SysprdG = DGV_Sale.CurrentRow.Cells["sysprd"].Value.ToString();
                DGV_Sale.CurrentRow.Cells["Qnty"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["Qnty"];
                DGV_Sale.Focus();
            }
            else
            {
                tabContrGroups.Focus();
            }
        }
        private void btn_ChangeQnty_Click(object sender, EventArgs e)
        {
            PosQntyChange();
        }
        /// <summary>
        /// Works like PosQntyChange but opens the Rate cell, with focpos 4.
        /// </summary>
        private void SaleRateChage()
        {
            focpos = 4; cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                SysprdG = DGV_Sale.CurrentRow.Cells["sysprd"].Value.ToString();
                DGV_Sale.CurrentRow.Cells["Rate"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["Rate"];
                DGV_Sale.Focus();
            }
            else
            {
                tabContrGroups.Focus();
            }

        }
        private void btn_ChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();
        }
        /// <summary>
        /// Works like PosQntyChange but opens the disper cell, with focpos 2.
        /// </summary>
        private void SaleItemDiscChage()
        {
            focpos = 2; cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                SysprdG = DGV_Sale.CurrentRow.Cells["sysprd"].Value.ToString();
                DGV_Sale.CurrentRow.Cells["disper"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["disper"];
                DGV_Sale.Focus();
            }
            else
            {
                tabContrGroups.Focus();
            }
        }
        private void btn_ItemDisc_Click(object sender, EventArgs e)
        {
            SaleItemDiscChage();
        }
        private void txtDiscP_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the discount percent box makes it the active field (focpos 5).
            focpos = 5; cnt = 0;
        }
        private void txtDiscAmt_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the discount amount box makes it the active field (focpos 6).
            focpos = 6; cnt = 0;
        }

        private void btnPt_Click(object sender, EventArgs e)
        {
            ShowAmt(btnPt);
        }

        /// <summary>
        /// Entering the card number shows panelRT and sets focpos 8. BtnEnter_Click hides the panel
        /// again.
        /// </summary>
        private void txt_CardNo_Enter(object sender, EventArgs e)
        {
            panelRT.Visible = true;
            focpos = 8;
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            AddValue();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            MinusValue();
        }

        /// <summary>
        /// Recalculates tax for every sale grid row by index, then lowers flgTax.
        /// </summary>
        private void TaxCalcTot()
        {
            for (int k = 0; k < DGV_Sale.Rows.Count; k++)
            {
                TaxCalculation(k);
            }
            GlobalClass.flgTax = 0;
        }

        /// <summary>
        /// flgTax acts as a one-shot request, because row painting happens again and again. When it
        /// is 1, the grid is rebuilt and every row's tax recalculated, then the flag is cleared so
        /// later paints skip this work. upGrid is set to record that the rebuild happened.
        /// </summary>
        private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    if (GlobalClass.flgTax == 1)
                    {
                        ShowSaleGrid();
                        TaxCalcTot();

                        GlobalClass.flgTax = 0;
                        upGrid = true;

                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared before the message is shown so the failing work and its
                // message box do not repeat on every repaint.
                GlobalClass.flgTax = 0;
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCashCard_Click(object sender, EventArgs e)
        {
            // The toggle chooses the payment type: on gives "ca", off gives "cd".
            if (btnCashCard.Value == true)
            {
                PmtTyp = "ca";
            }
            else
            {
                PmtTyp = "cd";
            }
        }

        private void btnDinTakWy_Click(object sender, EventArgs e)
        {
            // When the toggle is on, the calculator panel collapses. When it is off, the panel
            // expands and focus ends on txtTableNo, whose Enter handler toggles the table picker.
            if (btnDinTakWy.Value == true)
            {
                CalcExpPanel.Expanded = false;

            }
            else
            {
                CalcExpPanel.Expanded = true;
                DgvDinning.Focus();
                txtTableNo.Focus();
            }
        }
        
        private void BtnEnter_Click(object sender, EventArgs e)
        {
            panelRT.Visible = false;
        }

        /// <summary>
        /// Reads the bill total and discount from the form, then resets both member ids to "0", so
        /// the next member save counts as a new card. A non-numeric txtDiscAmt makes
        /// Convert.ToDecimal throw before the reset.
        /// </summary>
        private void SaveCardMembAmt()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            decimal Amount = Convert.ToDecimal(lblTotal.Value);
            decimal DiscAmount = Convert.ToDecimal(txtDiscAmt.Text);
            GlobalCadMembId = "0";
            GlobalCadLocId = "0";
        }

        /// <summary>
        /// Adds a sale and its discount to the in-memory balance of one card member. The card id is
        /// used when it is not "0", otherwise the location id. Only the first matching row changes,
        /// and nothing happens when no row matches. Example: CadAmt 500 and Amount 120 leave 620.
        /// </summary>
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {

            DataRow[] dr;
            if (CardId != "0")
            {
                dr = GlobalDataTable.CardMembers.Select("CadId = '" + CardId + "'");
                if (dr.Length > 0)
                {
                    dr[0]["CadAmt"] = (Convert.ToDecimal(dr[0]["CadAmt"].ToString()) + Amount);
                    dr[0]["CadDiscAmt"] = (Convert.ToDecimal(dr[0]["CadDiscAmt"].ToString()) + DiscAmount);

                }
            }
            else if (LocId != "0")
            {
                dr = GlobalDataTable.CardMembers.Select("LocId = '" + LocId + "'");
                if (dr.Length > 0)
                {
                    dr[0]["CadAmt"] = (Convert.ToDecimal(dr[0]["CadAmt"].ToString()) + Amount);
                    dr[0]["CadDiscAmt"] = (Convert.ToDecimal(dr[0]["CadDiscAmt"].ToString()) + DiscAmount);

                }
            }



        }

        /// <summary>
        /// Checks that card number and name are filled, then saves on a worker thread while a modal
        /// progress form is shown.
        /// </summary>
        private void btnMembSave_Click(object sender, EventArgs e)
        {

            if (txtMembCadNo.Text.Trim() == "")
            {
                MessageBox.Show("Card number should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMembCadNo.Focus();
            }
            else if (txtCadName.Text.Trim() == "")
            {
                MessageBox.Show("Card name should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCadName.Focus();
            }
            else
            {
                // The worker is started before prg1 is assigned. Its first step is an Invoke,
                // which runs only when the UI thread pumps messages inside ShowDialog, and by then
                // prg1 is set.
                Thread th = new Thread(NewCadMembLoc);
                th.Start();
                prg1 = new Progress();
                // ShowDialog blocks here until the worker closes the progress form through
                // ProgFrmClose, so the lines after it run only once the save is over.
                prg1.ShowDialog();
                txtCardNoSrch.Focus();
                txtCardNoSrch.Text = "";
            }
        }

        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Saving Membership information....";
        }

        private void PrgUpdMembCaption()
        {
            prg1.progressBarX1.Text = "Updating Membership information....";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal. Null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on the worker thread started by btnMembSave_Click. Every touch of a control goes
        /// through Invoke, and the database work runs on the worker itself.
        /// </summary>
        private void NewCadMembLoc()
        {


            this.Invoke(new MyDelegate(PrgBarCaption));

            String CadId = GlobalCadMembId;
            String CadNo = "", CadName = "", CadAdd1 = "", CadAdd2 = "", CadTown = "", CadMob = "", DtBirth1 = "", DtIssue1 = "";
            Double CadAmt = 0, Disc = 0, DiscAmt = 0;
            // The form fields are copied into locals on the UI thread, because controls may only
            // be read on the thread that owns them.
            this.Invoke((MethodInvoker)delegate
            {
                CadNo = txtMembCadNo.Text.ToString().Trim();
                CadName = txtCadName.Text.Trim();
                CadAdd1 = txtCadAdd.Text.Trim();
                CadAdd2 = txtCadAdd1.Text.Trim();
                CadTown = txtCadTown.Text.Trim();
                CadMob = txtCadMob.Text.Trim();
                DtBirth1 = GlobalClass.YYYY_MM_DD(txtCadDate);
                DtIssue1 = GlobalClass.YYYY_MM_DD(txtCadIssueDate);
                CadAmt = txtCadAmt.Value;
                Disc = txtDisc.Value;
                DiscAmt = txtCadDiscAmt.Value;
            });
            int locid = GlobalClass.GlobalBrID;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@CadNo", CadNo);
            cmd.Parameters.AddWithValue("@CadName", CadName);
            cmd.Parameters.AddWithValue("@CadAdd1", CadAdd1);
            cmd.Parameters.AddWithValue("@CadAdd2", CadAdd2);
            cmd.Parameters.AddWithValue("@CadTown", CadTown);
            cmd.Parameters.AddWithValue("@CadMob", CadMob);
            cmd.Parameters.AddWithValue("@CadMrgAnv", DtBirth1 ?? "");
            cmd.Parameters.AddWithValue("@CadIssueDt", DtIssue1 ?? "");
            cmd.Parameters.AddWithValue("@CadAmt", CadAmt);
            cmd.Parameters.AddWithValue("@CadDisc", Disc);
            cmd.Parameters.AddWithValue("@CadDiscAmt", DiscAmt);
            cmd.Parameters.AddWithValue("@BrnId", locid);
            cmd.Parameters.AddWithValue("@CadId", CadId ?? "");
            cmd.Parameters.AddWithValue("@LocId", GlobalCadLocId ?? "");
            // The try covers only the three save branches. A failure closes the progress form,
            // shows the error and returns with the fields left filled in.
            try
            {
            // Member id "0" with a location id set updates the card found by location. Both at "0"
            // inserts a new card. A member id set updates by card id.
            if (GlobalCadMembId == "0" && GlobalCadLocId != "0")
            {
                cmd.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and LocId=@LocId";
                cmd.ExecuteNonQuery();

            }
            else if (GlobalCadMembId == "0")
            {

                // In this branch CadId is "0", since it was copied from GlobalCadMembId, so the
                // new card is inserted with card id "0".
                cmd.CommandText = "insert into Cardmast(BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)";
                cmd.ExecuteNonQuery();

            }
            else if (GlobalCadMembId != "0")
            {

                // The same update is built as literal SQL text, with SqlText quoting the strings,
                // and passed to GlobalClass.QueryExec with two file names. The parameterized
                // update below then runs on the open connection.
                String SqlCmd = "update cardmast set CadNo='" + SqlText(CadNo) + "',CadName='" + SqlText(CadName) + "',CadAdd1='" + SqlText(CadAdd1) + "',CadAdd2='" + SqlText(CadAdd2) + "',CadTown='" + SqlText(CadTown) + "',CadMob='" + SqlText(CadMob) + "',CadMrgAnv='" + SqlText(DtBirth1) + "',CadIssueDt='" + SqlText(DtIssue1) + "',CadAmt='" + CadAmt + "',CadDisc='" + Disc + "',CadDiscAmt='" + DiscAmt + "' where brnid='" + locid + "' and CadId='" + SqlText(GlobalCadMembId) + "'";

                GlobalClass.QueryExec(SqlCmd, "CadmastUpdLoc.txt", "CadmastUpdSrv.txt");

                cmd.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and CadId=@CadId";
                cmd.ExecuteNonQuery();
                // After updating a card by id, all CardTran rows of that card in this branch are
                // deleted.
                cmd.CommandText = "delete from CardTran  where brnid=@BrnId and CadId=@CadId";
                cmd.ExecuteNonQuery();
            }
            }
            catch (Exception ex)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                this.Invoke((MethodInvoker)delegate { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                return;
            }

            // Closes the progress form, which releases ShowDialog in the save handler. The fields
            // are then cleared and the member list is fetched again, in that order.
            this.Invoke(new MyDelegate(ProgFrmClose));

            this.Invoke(new MyDelegate(ClearMembInfo));
            this.Invoke(new MyDelegate(FetchCardMembData));
        }

        private void FetchCardMembData()
        {
            GlobalClass.FetchCardMemb();
        }

        /// <summary>
        /// Resets the location id to "0" and empties every membership field, setting both dates to
        /// now. GlobalCadMembId is left as it is.
        /// </summary>
        private void ClearMembInfo()
        {
            GlobalCadLocId = "0";
            txtMembCadNo.Text = "";
            txtCadName.Text = "";
            txtCadAdd.Text = "";
            txtCadAdd1.Text = "";
            txtCadTown.Text = "";
            txtCadMob.Text = "";
            txtCadAmt.Value = 0;
            txtDisc.Value = 0;
            txtCadDiscAmt.Value = 0;
            txtCadDate.Value = DateTime.Now;
            txtCadIssueDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Cancelling clears the search box and the member fields, and swaps the custom tab back to
        /// the group tabs.
        /// </summary>
        private void btnMembCancel_Click(object sender, EventArgs e)
        {
            txtCardNoSrch.Text = "";
            ClearMembInfo();
            tabContrGroups.Visible = true;
            tabCustom.Visible = false;
        }

        /// <summary>
        /// Passes the trimmed text of the new total to RtnBtnDispPrice and keeps it as a decimal in
        /// TotalAmount.
        /// </summary>
        private void lblTotal_ValueChanged(object sender, EventArgs e)
        {
            RtnBtnDispPrice(lblTotal.Value.ToString().Trim());
            TotalAmount = Convert.ToDecimal(lblTotal.Value);
        }

        private void tscmUpdOrd_Click(object sender, EventArgs e)
        {
            // All four values are saved before anything changes, so a failure inside
            // DispSingleSaleInvLoc, after the new values are set, is also rolled back.
            var prevLocIde = locIdeGlobal; var prevLocIde1 = locIdeGlobal1; var prevSaleType = SaleTypeV; var prevSrvSaleInv = GlobalClass.GlobalSrvSaleInv;
            try
            {
                // Reloads the order on the selected dining row as a local invoice (SaleTypeV 2,
                // not a server invoice). On any failure, for example having no current row, the
                // previous order id and sale type are restored and the error is shown.
                locIdeGlobal = DgvDinning.CurrentRow.Cells["ColLocIde"].Value.ToString();
                locIdeGlobal1 = locIdeGlobal; SaleTypeV = 2; GlobalClass.GlobalSrvSaleInv = false;
                DispSingleSaleInvLoc();
                flg = 0;
            }
            catch (Exception ex)
            {
                locIdeGlobal = prevLocIde; locIdeGlobal1 = prevLocIde1; SaleTypeV = prevSaleType; GlobalClass.GlobalSrvSaleInv = prevSrvSaleInv;
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// flgTax is raised only while the edited row's tax is recalculated and is back at 0 when
        /// the handler returns, so the next RowPostPaint does not rebuild the whole grid because of
        /// this edit.
        /// </summary>
        private void DGV_Sale_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.flgTax = 1;
            TaxCalculation(DGV_Sale.CurrentRow.Index);
            GlobalClass.flgTax = 0;
        }

        /// <summary>
        /// Records the product id of the row about to be edited, before its value can change.
        /// </summary>
        private void DGV_Sale_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            SysprdG = DGV_Sale.CurrentRow.Cells["sysprd"].Value.ToString();
        }

        private void customertab_Click(object sender, EventArgs e)
        {
            ClearCustomer();
            ShowCustomer();

        }

        private void Waitertab_Click(object sender, EventArgs e)
        {
            ClearWaiter();
            ShowWaiter();
        }

        /// <summary>
        /// Reloads the dining tables of the current branch into GlobalDataTable.DinnTblDt and adds
        /// one list view item per table, keyed by TblNoId, with TableNo as its text and image index
        /// i. It reopens the shared connection first if it is closed.
        /// </summary>
        public void FetchDinnTbl()
        {

   
            ImageList imageList1 = new ImageList();
            imageList1.ImageSize = new Size(60, 60);

            GlobalDataTable.DinnTblDt.Rows.Clear();
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            SqlDataAdapter da = new SqlDataAdapter("select TblNoId,TableNo ,Slmid ,BrnId from DinTable where brnid =@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(GlobalDataTable.DinnTblDt);
            for (int i = 0; i < GlobalDataTable.DinnTblDt.Rows.Count; i++)
            {
                // Each item uses its row position i as its image index in imageList1.
                liViwDinTbl.Items.Add(GlobalDataTable.DinnTblDt.Rows[i].ItemArray[GlobalDataTable.DinnTblDt.Columns.IndexOf("TblNoId")].ToString(), GlobalDataTable.DinnTblDt.Rows[i].ItemArray[GlobalDataTable.DinnTblDt.Columns.IndexOf("TableNo")].ToString(), i);

                String imgName = "DinTbl.jpg";
                // Each table gets DinTbl.jpg from the product image folder, or NoImage.gif when
                // that file is missing. When neither exists, no image is added for that table.
                if (File.Exists(GlobalClass.ActualPathForPrdImgs(imgName)))
                {
                    imageList1.Images.Add(Image.FromFile(GlobalClass.ActualPathForPrdImgs(imgName)));
                    imgName = "";
                }
                else
                {
                    if (File.Exists(GlobalClass.ActualPathForPrdImgs("NoImage.gif")))
                    {
                        imageList1.Images.Add(Image.FromFile(GlobalClass.ActualPathForPrdImgs("NoImage.gif")));
                    }
                }
            }

            liViwDinTbl.LargeImageList = imageList1;
        }
        /// <summary>
        /// Fires for deselection too, so only a newly selected item is handled. The table number is
        /// copied to txtTableNo and the waiter combo is set to that table's salesman.
        /// </summary>
        private void liViwDinTbl_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {

                txtTableNo.Text = liViwDinTbl.SelectedItems[0].Text;
                // The lookup is by TableNo, which is the item text set in FetchDinnTbl. DataRow
                // column access ignores case, so "slmid" finds the Slmid column.
                DataRow[] dr = GlobalDataTable.DinnTblDt.Select("TableNo = '" + liViwDinTbl.SelectedItems[0].Text + "'");
                if (dr.Length > 0)
                {
                    cmbWaiter.SelectedValue = dr[0]["slmid"].ToString();
                    cmbWaiter.Focus();
                }

            }
        }

        /// <summary>
        /// Each entry into the table number box toggles the picker panel, showing it when hidden
        /// and hiding it when shown.
        /// </summary>
        private void txtTableNo_Enter(object sender, EventArgs e)
        {
            if (exPnlDinnTbl.Visible)
            {
                exPnlDinnTbl.Visible = false;
            }
            else
            {
                exPnlDinnTbl.Visible = true;
            }
        }

        /// <summary>
        /// Leaving the box always hides the picker and moves on to choosing the waiter.
        /// </summary>
        private void txtTableNo_Leave(object sender, EventArgs e)
        {
            exPnlDinnTbl.Visible = false;
            cmbWaiter.Focus();

        }
    }
}
