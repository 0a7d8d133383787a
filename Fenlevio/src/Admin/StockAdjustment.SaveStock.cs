/*
 * Checks the new-product form in StockAdjustment, works out the rates to save from percentage
 * settings, and writes a stockinfo row and then a batchinfo row for the current branch and
 * accounting year. SaveDataStock reads the text boxes, checkboxes and numeric inputs, and stops
 * with a message at the first check that fails. It then asks ChkDuplPrd whether the name and pack
 * already exist. The new product id from scope_identity is kept in sysprdGlobal and passed to the
 * batch duplicate check and the batch insert. Both inserts share GlobalClassSqlSev.Sqlcon.
 * Afterwards dtStkPrd is refilled by name prefix and bound to DgvPrd.
 */
#region List Of Namespace
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
#endregion

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form 
    {
        #region User Function
        #region Save Stock Adjustment Code
        /// <summary>
        /// Returns quietly after any rejected input, with nothing written to the database. The
        /// inserts use ExecuteScalar, which needs GlobalClassSqlSev.Sqlcon to be open already. The
        /// adapters' Fill calls work on a closed connection too and leave it as they found it.
        /// </summary>
        void SaveDataStock()
        {
            string prdname = txtPrd.Text.ToString();
            // Only an exact empty string is rejected here, and the name is not trimmed. The one
            // caller, btnSavePrd_Click, has already refused a blank or whitespace name.
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdpack = txtPack.Text.ToString().Trim();
            string hsncode = txtHSNCode.Text.ToString().Trim();
            string itmdesp = txtRemark.Text.ToString().Trim();
            string unqbarcd = txtUBarcode.Text.ToString().Trim();
            // mfgid is a field of the form, not a control value; zero counts as no manufacturer
            // chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            // If no item is selected, SelectedValue is null and Convert.ToInt32 gives 0, so typed
            // text that matches no item is also rejected by the check below.
            int grpid = 0;
            if (CmbGrpName.Text != "")
            {
                grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (grpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            // An empty box is saved as 0.
            decimal box = 0;
            if (txtBox.Text.Trim() != "")
            {
                // Text that is not a number is rejected before anything is saved.
                if (!decimal.TryParse(txtBox.Text.Trim(), out box))
                {
                    MessageBox.Show("Box Should Be A Number.");
                    txtBox.Focus();
                    return;
                }
            }
            string Astk = txtSRack.Text.Trim();
            // An empty unit box is saved as unit id 0.
            int unitid = 0;
            if (txtUnit.Text.Trim() != "")
            {
                // The unit box is read as a numeric id. Non-numeric text is rejected before
                // anything is saved.
                if (!int.TryParse(txtUnit.Text.Trim(), out unitid))
                {
                    MessageBox.Show("Unit Should Be A Number.");
                    txtUnit.Focus();
                    return;
                }
            }
            // The three checkboxes are stored as integer flags, 1 when checked and 0 otherwise.
            int Chstx = 0;
            if (chkTaxBDisc.Checked == true)
            {
                Chstx = 1;
            }
            int chAlwD = 0;
            if (chkAlwDisc.Checked == true)
            {
                chAlwD = 1;
            }
            int KpStk = 0;
            if (chkKeepStk.Checked == true)
            {
                KpStk = 1;
            }
            double prate = Convert.ToDouble(numPRate.Value);
            double stkrt = Convert.ToDouble(numStkRate.Value);
            double trnsRt = Convert.ToDouble(numTrRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double Salerate = Convert.ToDouble(numSaleRate.Value);
            double rt1 = numRate1.Value;
            double rt2 = numRate2.Value;
            double qty = Convert.ToDouble(numOpStk.Value);

            // Sfrt and R1Frt start from the entered Rate 1 and Rate 2. They, like Salerate, stkrt
            // and trnsRt, are replaced only when a percentage rule below applies.
            double Sfrt = rt1;
            double R1Frt = rt2;
            // Slprc through R2Prc are percentages, one per rate, paired in order with cmbSRt,
            // cmbStkRt, cmbTrRt, cmbR1Rt and cmbR2Rt. A zero percentage leaves its rate as
            // entered.
            double Slprc = txtSlrt.Value;
            double Stkprc = txtStkrt.Value;
          double Trnprc = txtTrnRt.Value;
          double R1Prc = txtR1Rt.Value;
          double R2Prc = txtR2Rt.Value;
                // Index 0 of a rate combo adds the percentage to the purchase rate. Example: prate
                // 100 with Slprc 20 gives Salerate 100 + 20 = 120. When prate is 0, no markup is
                // applied.
                if (prate > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && Slprc != 0)
                    {
                        // The sale rate follows cmbSRt and the stock rate follows cmbStkRt.
                        Salerate = Convert.ToDouble(prate + (prate * Slprc / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && Stkprc != 0)
                    {
                        stkrt = Convert.ToDouble(prate + (prate * Stkprc / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && Trnprc != 0)
                    {
                        trnsRt = Convert.ToDouble(prate + (prate * Trnprc / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && R1Prc != 0)
                    {
                        Sfrt = Convert.ToDouble(prate + (prate * R1Prc / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && R2Prc != 0)
                    {
                        R1Frt = Convert.ToDouble(prate + (prate * R2Prc / 100));
                    }
                }
                // Index 2 takes the percentage off the sale rate. This block runs after the
                // purchase markup: with prate 100 and cmbSRt at 0, Salerate is 120, so a stock
                // percentage of 10 gives stkrt 120 - 12 = 108. A sale rate taken from MRP (index
                // 1) is set only in the next block, so it is not the base used here.
                if (Salerate > 0)
                {
                    // Checked first, so when cmbSRt is 2 the sale rate is cut from its own value
                    // before the other rates in this block use it.
                    if (cmbSRt.SelectedIndex == 2 && Slprc != 0)
                    {
                        Salerate = Convert.ToDouble(Salerate - (Salerate * Slprc / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && Stkprc != 0)
                    {
                        stkrt = Convert.ToDouble(Salerate - (Salerate * Stkprc / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && Trnprc != 0)
                    {
                        trnsRt = Convert.ToDouble(Salerate - (Salerate * Trnprc / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && R1Prc != 0)
                    {
                        Sfrt = Convert.ToDouble(Salerate - (Salerate * R1Prc / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && R2Prc != 0)
                    {
                        R1Frt = Convert.ToDouble(Salerate - (Salerate * R2Prc / 100));
                    }
                }
                // Index 1 takes the percentage off the MRP: mrp 200 with 5 gives 200 - 10 = 190.
                // Any other index, including -1 when nothing is selected, leaves the rate as it
                // was after the earlier blocks.
                if (mrp > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && Slprc != 0)
                    {
                        Salerate = Convert.ToDouble(mrp - (mrp * Slprc / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && Stkprc != 0)
                    {
                        stkrt = Convert.ToDouble(mrp - (mrp * Stkprc / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && Trnprc != 0)
                    {
                        trnsRt = Convert.ToDouble(mrp - (mrp * Trnprc / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && R1Prc != 0)
                    {
                        Sfrt = Convert.ToDouble(mrp - (mrp * R1Prc / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && R2Prc != 0)
                    {
                        R1Frt = Convert.ToDouble(mrp - (mrp * R2Prc / 100));
                    }
                }
            int brid = GlobalClass.GlobalBrID;

            // The rule codes saved are SelectedIndex + 1. Purchase, MRP and sale-rate bases are
            // stored as 1, 2 and 3, and no selection is stored as 0.
            int s1rt = 0;
            s1rt = cmbSRt.SelectedIndex + 1;
            int s2rt = 0;
            s2rt = cmbStkRt.SelectedIndex + 1;
            int s3rt = 0;
            s3rt = cmbTrRt.SelectedIndex + 1;
            int s4rt = 0;
            s4rt = cmbR1Rt.SelectedIndex + 1;
            int s5rt = 0;
            s5rt = cmbR2Rt.SelectedIndex + 1;

            DataTable dt = new DataTable();
            // Any row returned for this branch, name and pack means the product exists, and
            // nothing is inserted.
            SqlDataAdapter sql = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            sql.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sql.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
            sql.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
            sql.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
            }
            else
            {
                // The insert and select scope_identity run as one batch, so the scalar is the id
                // of this new row. The raw percentages are stored next to the rates worked out
                // above. opstk and clstk both get the opening quantity.
                SqlCommand cmpre = new SqlCommand("insert into stockinfo(prdname,prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@hsncode,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@brnid,@srack,@slrton,@stkrton,@trnrton,@rt1rton,@rt2rton,@slrt,@stkrt,@trnrt,@rt1rt,@rt2rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                cmpre.Parameters.AddWithValue("@prdname", prdname);
                cmpre.Parameters.AddWithValue("@prdpack", prdpack);
                cmpre.Parameters.AddWithValue("@hsncode", hsncode);
                cmpre.Parameters.AddWithValue("@prdremark", itmdesp);
                cmpre.Parameters.AddWithValue("@unqbarcd", unqbarcd);
                cmpre.Parameters.AddWithValue("@mfgid", mfgid);
                cmpre.Parameters.AddWithValue("@stkgrpid", grpid);
                cmpre.Parameters.AddWithValue("@box", box);
                cmpre.Parameters.AddWithValue("@unitid", unitid);
                cmpre.Parameters.AddWithValue("@txbfdis", Chstx);
                cmpre.Parameters.AddWithValue("@aldis", chAlwD);
                cmpre.Parameters.AddWithValue("@keepstk", KpStk);
                cmpre.Parameters.AddWithValue("@brnid", brid);
                cmpre.Parameters.AddWithValue("@srack", Astk);
                cmpre.Parameters.AddWithValue("@slrton", s1rt);
                cmpre.Parameters.AddWithValue("@stkrton", s2rt);
                cmpre.Parameters.AddWithValue("@trnrton", s3rt);
                cmpre.Parameters.AddWithValue("@rt1rton", s4rt);
                cmpre.Parameters.AddWithValue("@rt2rton", s5rt);
                cmpre.Parameters.AddWithValue("@slrt", Slprc);
                cmpre.Parameters.AddWithValue("@stkrt", Stkprc);
                cmpre.Parameters.AddWithValue("@trnrt", Trnprc);
                cmpre.Parameters.AddWithValue("@rt1rt", R1Prc);
                cmpre.Parameters.AddWithValue("@rt2rt", R2Prc);
                cmpre.Parameters.AddWithValue("@prate", prate);
                cmpre.Parameters.AddWithValue("@stkrate", stkrt);
                cmpre.Parameters.AddWithValue("@trnrate", trnsRt);
                cmpre.Parameters.AddWithValue("@mrp", mrp);
                cmpre.Parameters.AddWithValue("@retrate", Salerate);
                cmpre.Parameters.AddWithValue("@opstk", qty);
                cmpre.Parameters.AddWithValue("@rate1", Sfrt);
                cmpre.Parameters.AddWithValue("@rate2", R1Frt);
                cmpre.Parameters.AddWithValue("@clstk", qty);

                object dt1 = cmpre.ExecuteScalar();
                // The id goes into the sysprdGlobal field and is used as @sysprd by the batch
                // check and the batch insert below.
                sysprdGlobal = Convert.ToInt32(dt1.ToString());

                DataTable Dt = new DataTable();

                // AlowFarma picks which duplicate-batch check runs. When it is off, the check gets
                // the rates and barcode among other values. When it is on, only MRP and stock
                // group are passed besides branch, product and year.
                if (GlobalClass.AlowFarma == false)
                {
                    sql = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode ", GlobalClassSqlSev.Sqlcon);
                    sql.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sql.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                    sql.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(Salerate));
                    sql.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    sql.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrt));
                    sql.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    sql.SelectCommand.Parameters.AddWithValue("@size", Size.ToString());
                    sql.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    sql.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                    sql.Fill(Dt);
                }
                else
                {
                    sql = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                    sql.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sql.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    sql.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    sql.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    sql.SelectCommand.Parameters.AddWithValue("@stkgrpid", grpid);
                    sql.Fill(Dt);
                }
                // A returned row skips only the batch insert. The stockinfo row written above
                // stays, and the method still goes on to reload the list.
                if (Dt.Rows.Count > 0)
                {
                    MessageBox.Show("BatchNo Already Exists");
                }
                else
                {
                    // The product command is reused. Clearing drops its parameters, several of
                    // which (@stkgrpid, @hsncode, @prate, @mrp and others) are added again under
                    // the same names.
                    SqlCommand cmd2 = cmpre;
                    cmd2.Parameters.Clear();
                    // batchno, descrp and barcode are written empty, and saldis and purdis are
                    // written as 0. The product's unique barcode goes to prdbarcd.
                    cmd2.CommandText = "insert into batchinfo(stkgrpid,hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@stkgrpid,@hsncode,@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@brack,@rate1,@rate2,@clstk,getdate());select scope_identity()";
                    cmd2.Parameters.AddWithValue("@stkgrpid", grpid);
                    cmd2.Parameters.AddWithValue("@hsncode", hsncode);
                    cmd2.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    cmd2.Parameters.AddWithValue("@brnid", brid);
                    cmd2.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    cmd2.Parameters.AddWithValue("@prdbarcd", unqbarcd);
                    cmd2.Parameters.AddWithValue("@prate", prate);
                    cmd2.Parameters.AddWithValue("@stkrate", stkrt);
                    cmd2.Parameters.AddWithValue("@transrate", trnsRt);
                    cmd2.Parameters.AddWithValue("@mrp", mrp);
                    cmd2.Parameters.AddWithValue("@retrate", Salerate);
                    cmd2.Parameters.AddWithValue("@opstk", qty);
                    cmd2.Parameters.AddWithValue("@brack", Astk);
                    cmd2.Parameters.AddWithValue("@rate1", Sfrt);
                    cmd2.Parameters.AddWithValue("@rate2", R1Frt);
                    cmd2.Parameters.AddWithValue("@clstk", qty);
                    object Bt = cmpre.ExecuteScalar();
                }
                // The entry panel is hidden and the product panel is set back to a fixed width
                // before the list is reloaded.
                Panel_StockInfo.Visible = false;
                PanelPrd.Width = 455;
                
                txtProduct.Focus();
                gbstr = prdname;

                // The list is reloaded with every product in the branch whose name starts with the
                // saved name, so it can hold more rows than the new one. LIKE wildcards such as %
                // or _ in the name act as patterns here.
                sql = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where prdname like @prdname and brnid=@brnid",
GlobalClassSqlSev.Sqlcon);
                sql.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                sql.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                // Old rows are cleared first so dtStkPrd holds only the reloaded rows.
                dtStkPrd.Clear();
                sql.Fill(dtStkPrd);
                // DgvPrd is rebound and ShowPrd and PrdInfo are called only when the reload found
                // rows.
                if (dtStkPrd.Rows.Count > 0)
                {
                    DgvPrd.DataSource = dtStkPrd;
                    ShowPrd();
                    PrdInfo();
                   
                    GlobalClass.SetRowIndex = 0;
                }
                
                // Only the HSN box is cleared here; the other input boxes keep their text.
                txtHSNCode.Text = "";
                txtProduct.Focus();
                GlobalClass.SetRowIndex = 0;
            }
        }
        #endregion
        #endregion
    }
}
