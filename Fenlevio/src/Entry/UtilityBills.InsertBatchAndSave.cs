/*
 * Resolves the stock batch for one line of the DGVSaleInv invoice grid and handles the Save button
 * and the Enter-key flow across the credit, sale-type and sale combos. InsBatch copies the row's
 * cells into locals and asks a stored procedure for a matching batchinfo record. It then reuses
 * that record, inserts a new one, or keeps the batch id the row already carries, and the result
 * lands in both batchidGlobal and the row. The three KeyPress handlers share one rule: credit
 * index 1 shows the party panel and focuses txtPartyName when the CompSet/CashParty setting is 1,
 * and shows the cash panel and focuses txtcash otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Finds the batch of row x (same batch number, rates and expiry) or, where negative stock is
        /// allowed or the row is of sale type 8, adds it to batchinfo; the batch id goes to
        /// batchidGlobal and to the row's ColBatchid cell, which the invtran insert then reads.
        /// </summary>
        private void InsBatch(int x)
        {
            // Each cell read below follows the same rule: a null cell leaves the default ("" or
            // 0), while any other value goes through Trim or Convert, so a cell whose value
            // Convert cannot turn into a number throws here before any database work starts.
            string e = "";
            if (DGVSaleInv.Rows[x].Cells["Colhsncode"].Value != null)
            {
                e = DGVSaleInv.Rows[x].Cells["Colhsncode"].Value.ToString().Trim();
            }

            // ColType supplies the batch number: it is the @type key for the duplicate check and
            // the @batchno column of a new batchinfo row.
            string type = "";
            if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
            {
                type = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString().Trim();
            }

            string size = "";
            if (DGVSaleInv.Rows[x].Cells["ColSize"].Value != null)
            {
                size = DGVSaleInv.Rows[x].Cells["ColSize"].Value.ToString().Trim();
            }

            string exdate = "";
            if (DGVSaleInv.Rows[x].Cells["ColExDt"].Value != null)
            {
                exdate = DGVSaleInv.Rows[x].Cells["ColExDt"].Value.ToString().Trim();
            }

            // r is the ColRate value; it is matched as @rate and stored as retrate when a batch is
            // inserted.
            decimal r = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                r = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }

            decimal qnty = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
            {
                qnty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            }

            // q comes from ColStype; a value of 8 lets a new batch be created even when negative
            // stock is not allowed.
            int q = 0;
            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
            {
                q = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            }

            decimal pRate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
            {
                pRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
            }

            decimal stkRate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                stkRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }

            decimal wRate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
            {
                wRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
            }

            decimal sRate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
            {
                sRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            }

            // tsrate, read from ColStkRate, is the value sent as @stkrate both to the duplicate
            // check and to a new batch row.
            decimal tsrate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
            {
                tsrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            }

            decimal transRate = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
            {
                transRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            }

            decimal mrp = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
            {
                mrp = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            }

            decimal amount = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
            {
                amount = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            }

            decimal taxamt = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
            {
                taxamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            }

            // The discount reads use an explicit else branch, but the outcome is the same as
            // above: a null cell gives 0; ColDisc becomes saldis on a new batch.
            decimal disc = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null)
            {
                disc = new decimal(0);
            }
            else
            {
                disc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            }

            decimal discAmt = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
            {
                discAmt = new decimal(0);
            }
            else
            {
                discAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            }

            decimal sdamt = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
            {
                sdamt = new decimal(0);
            }
            else
            {
                sdamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            }

            decimal tdamt = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
            {
                tdamt = new decimal(0);
            }
            else
            {
                tdamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            }

            decimal sdisc = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
            {
                sdisc = new decimal(0);
            }
            else
            {
                sdisc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            } 

            decimal fQnty = new decimal(0);
            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
            {
                fQnty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            }

            int sl = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
            {
                sl = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            }

            // Remarks are read only when GlobalClass.AllowSaleAddNote is on; otherwise Rmks stays
            // empty whatever the cell holds.
            string Rmks = "";
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                {
                    Rmks = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString().Trim();
                }
            }

            string P = "";
            if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
            {
                P = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString().Trim();
            }

            int sysId = 0;
            if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
            {
                sysId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            }

            decimal actRt = new decimal(0);
            int RtVar = 0;

            if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
            {
                actRt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            }

            if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
            {
                RtVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            }

            // Unlike the cells above, Coltaxid has no null check; Convert.ToInt32 turns a null
            // into 0.
            int taxid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);

            var dd = new DataTable();

            // Two lookups: without GlobalClass.AlowFarma the procedure receives batch number,
            // purchase rate, rate, MRP, stock rate, product, size and expiry; with it, only batch
            // number, expiry, MRP and product. Both are scoped by branch and accounting year.
            SqlDataAdapter sdaDupBatch;
            if (!GlobalClass.AlowFarma)
            {
                sdaDupBatch = new SqlDataAdapter("exec ChkDuplBatchNo @brid,@type,@prate,@rate,@mrp,@stkrate,@prdid,@size,@exdate,@acyear", GlobalClassSqlSev.Sqlcon);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@type", type);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@prate", pRate);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@rate", r);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@stkrate", tsrate);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@prdid", P);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@size", size);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@exdate", exdate);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            }
            else
            {
                sdaDupBatch = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brid,@type,@exdate,@mrp,@prdid,@acyear", GlobalClassSqlSev.Sqlcon);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@type", type);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@exdate", exdate);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@prdid", P);
                sdaDupBatch.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            }

            // Fill opens the shared connection itself if it is closed, but ExecuteNonQuery and
            // ExecuteScalar below do not, so GlobalClassSqlSev.Sqlcon must already be open when
            // this method runs.
            sdaDupBatch.Fill(dd);
            var cmd = new SqlCommand();
            // When the procedure returns several matches, only the first row's batchid is used.
            if (dd.Rows.Count > 0)
            {

                // A reused batch has its usrdt stamped with the server time; no other column of it
                // is changed.
                cmd = new SqlCommand("update batchinfo set usrdt=getdate() where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@batchid", dd.Rows[0]["batchid"].ToString());
                cmd.ExecuteNonQuery();

                batchidGlobal = dd.Rows[0]["batchid"].ToString().Trim();
            }
            else
            {
                // New batches are created only when negative stock is allowed or the line's sale
                // type is 8; for example, with negative stock off and ColStype 3, nothing is
                // inserted and the grid's existing batch id is kept.
                if (GlobalClass.AllowNegStk || q == 8)
                {
                    // The insert fills descrp, barcode, prdbarcd and BRack with empty strings,
                    // purdis and opstk with 0 and clstk with '0', and ends with select
                    // scope_identity() so the same command returns the new batchid.
                    string q1 = "insert into batchinfo(hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk,usrdt) values(@hsncode,@sysprd,@brnid,@acyear,'','','',@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,0,0,'',@rate1,@rate2,@size,'0',getdate());select scope_identity()";

                    cmd = new SqlCommand(q1, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@hsncode", e);
                    cmd.Parameters.AddWithValue("@sysprd", P);
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    cmd.Parameters.AddWithValue("@batchno", type);
                    cmd.Parameters.AddWithValue("@prate", pRate);
                    cmd.Parameters.AddWithValue("@stkrate", tsrate);
                    cmd.Parameters.AddWithValue("@transrate", transRate);
                    cmd.Parameters.AddWithValue("@mrp", mrp);
                    cmd.Parameters.AddWithValue("@retrate", r);
                    cmd.Parameters.AddWithValue("@saldis", disc);
                    cmd.Parameters.AddWithValue("@rate1", wRate);
                    cmd.Parameters.AddWithValue("@rate2", sRate);
                    cmd.Parameters.AddWithValue("@size", size);
                    // ExecuteScalar returns the first column of the first result set; the insert
                    // yields none, so this is the scope_identity value.
                    object batchid = cmd.ExecuteScalar();

                    batchidGlobal = batchid.ToString();
                }
                else
                {
                    // This branch needs ColBatchid to already hold a value; a null cell makes
                    // ToString throw.
                    batchidGlobal = DGVSaleInv.Rows[x].Cells["ColBatchid"].Value.ToString().Trim();
                }
            }

            // Whichever branch ran, the id is written back to the row as a string.
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Printclick is reset before callBfrSave runs, and Clear(false) is called only after
            // callBfrSave returns.
            Printclick = false;
            callBfrSave();
            Clear(false);
        }

        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') moves focus; other keys are left to the combo.
            if (e.KeyChar == '\r')
            {
                if (cmbcrd.SelectedIndex == 1)
                {
                    // A CashParty value that is not an integer makes Convert.ToInt32 throw here.
                    if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                    else
                    {
                        ShowCAsh();
                        GlobalClass.navi(e, txtcash);
                    }
                }
                else if (cmbcrd.SelectedIndex == 0)
                {
                    GlobalClass.navi(e, txtPartyName);
                }
                else if (cmbsale.Enabled)
                {
                    GlobalClass.navi(e, cmbsale);
                }
                else if (cmbcrd.SelectedIndex == 2)
                {
                    ShowCAsh();
                    GlobalClass.navi(e, txtcash);
                }
            }
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The sale combo comes first; the credit-type choice is checked only when it is
                // disabled, and any index other than 1 leads to the party box.
                if (cmbsale.Enabled)
                {
                    GlobalClass.navi(e, cmbsale);
                }
                else
                {
                    if (cmbcrd.SelectedIndex == 1)
                    {
                        if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                        {
                            ShowPart();
                            GlobalClass.navi(e, txtPartyName);
                        }
                        else
                        {
                            ShowCAsh();
                            GlobalClass.navi(e, txtcash);
                        }
                    }
                    else
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                }
            }
        }

        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // A visible category combo is next in line; otherwise the same credit-type rule as
                // in cmbstype_KeyPress picks the party or cash box.
                if (cmbCatagory.Visible)
                {
                    GlobalClass.navi(e, cmbCatagory);
                }
                else
                {
                    if (cmbcrd.SelectedIndex == 1)
                    {
                        if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                        {
                            ShowPart();
                            GlobalClass.navi(e, txtPartyName);
                        }
                        else
                        {
                            ShowCAsh();
                            GlobalClass.navi(e, txtcash);
                        }
                    }
                    else
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                }
            }
        }

    }
}
