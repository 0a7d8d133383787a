/*
 * Saves one sales-grid row as a new batch record and handles Enter-key movement through the sale
 * form's header combo boxes. InsBatch reads row x of DGVSaleInv, inserts a batchinfo row into SQL
 * Server and takes back the generated id. It stores that id in GlobalClass.GId, batchidGlobal and
 * the row's ColBatchid cell, then writes the same values to a local SQLite batchinfo table. The
 * save button hands off to callBfrSave. Three KeyPress handlers pass focus along cmbcrd, cmbstype,
 * cmbsale and cmbCatagory, and finally to either the party-name box or the cash box.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Finisar.SQLite;

#endregion

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Reads cells of grid row x, defaulting to empty string or zero when a cell is null, and
        /// inserts into both databases. It always returns true; a bad cell value or a failing
        /// command raises an exception instead.
        /// </summary>
        private bool InsBatch(int x)
        {
            bool bRes = true;

            string strType = "";
            decimal dclQty = 0, dclPurchaserate = 0;
            int intStockType = 0;
            decimal dclsaleRate = 0, dclRetRate = 0, dclRate1 = 0, dclRate2 = 0, dclStkRate = 0, dclTRateRate = 0, dclMRP = 0;
            decimal dclAmt = 0, dclTaxAmt = 0, dclDiscount = 0;
            decimal dclDiscAmt = 0, dclDiscAmt1 = 0, dclDiscAmt2 = 0, dclDiscAmt3 = 0, dclFreeQty = 0; int intSlNo = 0;
            string strRemarks = "", strPrdid = "";
            int intSysId = 0;
            decimal dclActualRate = 0; int intRateVar = 0;
            // ColType becomes the batch number (@batchno / batchno) in both inserts.
            if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null) { strType = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString(); }

            // Stock group id starts as "0" so a row without ColStkgrpid still gets a value.
            string strStkgrpid = "0";

            if (DGVSaleInv.Rows[x].Cells["ColStkgrpid"].Value != null) { strStkgrpid = DGVSaleInv.Rows[x].Cells["ColStkgrpid"].Value.ToString(); }

            // ColRate feeds the retrate column in both inserts.
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null) { dclsaleRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null) { dclQty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null) { intStockType = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null) { dclPurchaserate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value); }

            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null) { dclRetRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null) { dclRate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value); }

            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null) { dclRate2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value); }

            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null) { dclStkRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value); }


            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null) { dclTRateRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value); }           

            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null) { dclMRP = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value); }            

            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null) { dclAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null) { dclTaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value); }
            // Of the discount cells, only ColDisc also treats an empty string as zero; the others
            // check for null only. Only dclDiscount reaches the inserts, as saldis.
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "") { dclDiscount = 0; } else { dclDiscount = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null) { dclDiscAmt = 0; } else { dclDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null) { dclDiscAmt1 = 0; } else { dclDiscAmt1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null) { dclDiscAmt2 = 0; } else { dclDiscAmt2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null) { dclDiscAmt3 = 0; } else { dclDiscAmt3 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null) { dclFreeQty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value); }

            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null) { intSlNo = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value); }
            // Remarks are read only when GlobalClass.AllowSaleAddNote is on, otherwise they stay
            // empty.
            if (GlobalClass.AllowSaleAddNote) { if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null) { strRemarks = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString(); } }
            if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null) { strPrdid = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString(); }
            if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null) { intSysId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null) { dclActualRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value); }
            if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null) { intRateVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value); }

            // There is no null check here; Convert.ToInt32(null) returns 0, so a missing tax id
            // reads as 0.
            int intTaxId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);

            string MysqlFnYear = GlobalClass.GlobalAcYear.ToString();
            #region Mysql Insert (Sql Update )

            // The connection must be opened first, because the command below runs on
            // GlobalClassSqlSev.Sqlcon.
            GlobalClassSqlSev.OpenSqlCon();
            // Descrp, barcode, prdbarcd, BRack and Size are written as empty text, purdis and
            // opstk as 0, and clstk as '0'. The trailing select scope_identity() returns the
            // identity created by this insert, so ExecuteScalar gets the new batch id in the same
            // round trip.
            SqlCommand MyCmd = new SqlCommand("insert into batchinfo (sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk,stkgrpid) values(@sysprd,@brnid,@acyear,'','','',@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,0,0,'',@rate1,@rate2,'','0',@stkgrpid);select scope_identity()", GlobalClassSqlSev.Sqlcon);
            MyCmd.Parameters.AddWithValue("@sysprd", strPrdid);
            // Concatenating with "" turns the branch id into a string parameter.
            MyCmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            MyCmd.Parameters.AddWithValue("@acyear", "" + MysqlFnYear);
            MyCmd.Parameters.AddWithValue("@batchno", strType);
            MyCmd.Parameters.AddWithValue("@prate", dclPurchaserate);
            MyCmd.Parameters.AddWithValue("@stkrate", dclStkRate);
            MyCmd.Parameters.AddWithValue("@transrate", dclTRateRate);
            MyCmd.Parameters.AddWithValue("@mrp", dclMRP);
            MyCmd.Parameters.AddWithValue("@retrate", dclsaleRate);
            MyCmd.Parameters.AddWithValue("@saldis", dclDiscount);
            MyCmd.Parameters.AddWithValue("@rate1", dclRate1);
            MyCmd.Parameters.AddWithValue("@rate2", dclRate2);
            MyCmd.Parameters.AddWithValue("@stkgrpid", strStkgrpid);
            // ExecuteScalar returns the first column of the first row, which is the scope_identity
            // value. ToString turns it into text such as "125" for GlobalClass.GId.
            object MyRes = MyCmd.ExecuteScalar();
            GlobalClass.GId = MyRes.ToString();

            // The SQLite copy is built by string concatenation rather than parameters. Text values
            // go through EscapeSqliteText, and decimals are inserted as their default ToString
            // text. This statement does not carry the id returned by SQL Server.
            SQLiteConnection cnn = GlobalClassSqliteCon.SqliteConStr();
            // Rate1, rate2 and stkgrpid are quoted as text literals here, while the other rates
            // are bare numbers.
            SQLiteCommand command = new SQLiteCommand("insert into batchinfo (sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk,stkgrpid) values('" + EscapeSqliteText(strPrdid) + "','" + EscapeSqliteText(GlobalClass.GlobalBrID) + "','" + EscapeSqliteText(GlobalClass.GlobalAcYear) + "','','','','" + EscapeSqliteText(strType) + "'," + dclPurchaserate + "," + dclStkRate + "," + dclTRateRate + "," + dclMRP + "," + dclsaleRate + "," + dclDiscount + ",0,0,'','" + dclRate1 + "','" + dclRate2 + "','','0','" + EscapeSqliteText(strStkgrpid) + "')", cnn);
            command.ExecuteNonQuery();


            // Both the form field and the row's ColBatchid cell get the SQL Server id, so later
            // steps on this row can refer to the new batch.
            batchidGlobal = GlobalClass.GId;
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;


            #endregion
            return bRes;
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside one SQLite string
        /// literal. Convert.ToString(null) gives an empty string, so a null value becomes ''.
        /// </summary>
        private static string EscapeSqliteText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// All save work, including any calls to InsBatch, runs through callBfrSave.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            callBfrSave();
        }

        /// <summary>
        /// On Enter (char 13), focus moves to the first enabled control in the order cmbstype, then
        /// cmbsale. Otherwise it goes to the party or cash entry.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbstype.Enabled)
                {
                    GlobalClass.navi(e, cmbstype);
                }
                else if (cmbsale.Enabled)
                {
                    GlobalClass.navi(e, cmbsale);
                }
                else
                {
                    // With index 1 selected, the CompSet/CashParty setting decides the path: a
                    // value of 1 shows the party fields, and anything else shows the cash field.
                    // Every other index goes straight to the party fields.
                    if (cmbcrd.SelectedIndex == 1)
                    {
                        // The setting is read again on every Enter press, so a change takes effect
                        // without reopening the form.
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

        /// <summary>
        /// Same routing as cmbcrd_KeyPress, but it starts from cmbsale because cmbstype is the
        /// current control.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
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

        /// <summary>
        /// Here the category box is chosen when it is Visible, not when it is Enabled. If it is
        /// hidden, the same party-or-cash routing as the other handlers applies.
        /// </summary>
        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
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
