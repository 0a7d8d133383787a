/*
 * Saves product master data from the form into the database: it either inserts a new stockInfo row
 * with its batch rows, or updates an existing product and its batch rows. SaveNewData and
 * SaveUpdateData both read the form controls, check that a product name, manufacturer and stock
 * group are set, and check that the opening stock matches the total of the batch grid. They then
 * write the product row and the batchinfo rows, through instD, UpdtD or a single default batch
 * insert. The methods share OpstkGlobal, which the batch writers fill with the grid's
 * opening-stock total and the save methods read for the final stock check. Every command runs on
 * the shared connection GlobalClassSqlSev.Sqlcon, so that connection must already be open, and
 * P_sysS_sys loads the SALES and PURCHASE ids into GlobalClassQbills from the same connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        #region: 1.FunctionArea :

        /// <summary>
        /// Adds up the opening stock of the batch rows in the grid, skipping the blank entry row.
        /// </summary>
        private double GridOpStk()
        {
            double total = 0;
            foreach (DataGridViewRow row in DGV_Prd.Rows)
            {
                if (!row.IsNewRow)
                {
                    // Convert.ToDecimal turns a null cell into 0, so a batch row with no opening
                    // stock adds nothing. For example, rows holding 10, null and 15 give a total
                    // of 25.
                    total += Convert.ToDouble(Convert.ToDecimal(row.Cells["ColOpStk"].Value));
                }
            }
            return total;
        }

        /// <summary>
        /// Writes every grid row to batchinfo for the current branch. A row that has a ColBatchid
        /// is updated in place, and a row without one is inserted as a new batch of the product in
        /// sysprdGlobal. While it runs it rebuilds OpstkGlobal as the sum of the rows' opening
        /// stock, so the caller can compare that sum with the product's opening stock.
        /// </summary>
        private void UpdtD(int sysno, int sysprd)
        {

            // OpstkGlobal is reset here so that an earlier save does not add to this total. It
            // ends up holding only the sum of the rows processed below.
            OpstkGlobal = 0;

            // Turning off the blank entry row removes it from Rows, so the loop below sees only
            // real batch rows and never writes an empty placeholder.
            DGV_Prd.AllowUserToAddRows = false;
            int i = DGV_Prd.Rows.Count;
            if (DGV_Prd.Rows.Count > 0)
            {

                int p = 0;

                for (p = 0; p < DGV_Prd.Rows.Count; p++)
                {

                    // A null text cell is saved as an empty string rather than as a database null.
                    string bno = "";
                    if (DGV_Prd.Rows[p].Cells["ColBatNo"].Value != null)
                    {
                        bno = DGV_Prd.Rows[p].Cells["ColBatNo"].Value.ToString();
                    }

                    string size = "";
                    if (DGV_Prd.Rows[p].Cells["ColSize"].Value != null)
                    {
                        size = DGV_Prd.Rows[p].Cells["ColSize"].Value.ToString();
                    }

                    string prdbrcd = "";
                    if (DGV_Prd.Rows[p].Cells["ColPrdCode"].Value != null)
                    {
                        prdbrcd = DGV_Prd.Rows[p].Cells["ColPrdCode"].Value.ToString();
                    }
                    string brcd = "";
                    if (DGV_Prd.Rows[p].Cells["ColBarcode"].Value != null)
                    {
                        brcd = DGV_Prd.Rows[p].Cells["ColBarcode"].Value.ToString();
                    }

                    string desc = "";
                    if (DGV_Prd.Rows[p].Cells["ColDescription"].Value != null)
                    {
                        desc = DGV_Prd.Rows[p].Cells["ColDescription"].Value.ToString();
                    }

                    string rack = "";
                    if (DGV_Prd.Rows[p].Cells["ColRack"].Value != null)
                    {
                        rack = DGV_Prd.Rows[p].Cells["ColRack"].Value.ToString();
                    }
                    decimal prate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["colPurRt"].Value) != 0)
                    {
                        prate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["colPurRt"].Value);
                    }
                    decimal rrate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColSalRt"].Value) != 0)
                    {
                        rrate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColSalRt"].Value);
                    }
                    decimal srate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColStkRt"].Value) != 0)
                    {
                        srate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColStkRt"].Value);
                    }
                    decimal trate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColTrnRt"].Value) != 0)
                    {
                        trate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColTrnRt"].Value);
                    }
                    decimal mrp = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColMRP"].Value);
                    }
                    decimal rt1 = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColRt1"].Value) != 0)
                    {
                        rt1 = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColRt1"].Value);
                    }
                    decimal rt2 = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColRt2"].Value) != 0)
                    {
                        rt2 = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColRt2"].Value);
                    }
                    decimal pdisc = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColPDisc"].Value) != 0)
                    {
                        pdisc = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColPDisc"].Value);
                    }
                    decimal sdisc = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColSDisc"].Value) != 0)
                    {
                        sdisc = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColSDisc"].Value);
                    }
                    decimal Opstk = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColOpStk"].Value) != 0)
                    {
                        Opstk = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColOpStk"].Value);
                    }
                    // The running total is built from the same value that is written to opstk. For
                    // example, rows with opening stock 4 and 6 leave OpstkGlobal at 10.
                    OpstkGlobal = OpstkGlobal + Convert.ToDouble(Opstk);
                    string batchid = "";
                    if (DGV_Prd.Rows[p].Cells["ColLocBatchId"].Value != null)
                    {
                        // ColLocBatchId is read here, but no query below uses the value.
                        batchid = DGV_Prd.Rows[p].Cells["ColLocBatchId"].Value.ToString();
                    }

                    // A non-null ColBatchid marks a batch that already exists in the database.
                    // Rows added in the grid since loading have no id, so they go to the insert
                    // branch instead.
                    if (DGV_Prd.Rows[p].Cells["ColBatchid"].Value != null)
                    {
                        string BatchId = DGV_Prd.Rows[p].Cells["ColBatchid"].Value.ToString();

                        // The update matches on both batchid and brnid. A batch id that belongs to
                        // another branch therefore updates no rows, and nothing reports that.
                        string updQry = "update batchinfo set BatchNo=@BatchNo,descrp=@descrp,barcode=@barcode,prdbarcd=@prdbarcd,prate=@prate,stkrate=@stkrate,transrate=@transrate,mrp=@mrp,retrate=@retrate,saldis=@saldis,purdis=@purdis,opstk=@opstk,BRack=@BRack,rate1=@rate1,Rate2=@Rate2,size=@size where batchid = @batchid and brnid=@brnid ";

                        SqlCommand UpdHQ = new SqlCommand(updQry, GlobalClassSqlSev.Sqlcon);
                        UpdHQ.Parameters.AddWithValue("@BatchNo", bno);
                        UpdHQ.Parameters.AddWithValue("@descrp", desc);
                        UpdHQ.Parameters.AddWithValue("@barcode", brcd);
                        UpdHQ.Parameters.AddWithValue("@prdbarcd", prdbrcd);
                        UpdHQ.Parameters.AddWithValue("@prate", prate);
                        UpdHQ.Parameters.AddWithValue("@stkrate", srate);
                        UpdHQ.Parameters.AddWithValue("@transrate", trate);
                        UpdHQ.Parameters.AddWithValue("@mrp", mrp);
                        UpdHQ.Parameters.AddWithValue("@retrate", rrate);
                        UpdHQ.Parameters.AddWithValue("@saldis", sdisc);
                        UpdHQ.Parameters.AddWithValue("@purdis", pdisc);
                        UpdHQ.Parameters.AddWithValue("@opstk", Opstk);
                        UpdHQ.Parameters.AddWithValue("@BRack", rack);
                        UpdHQ.Parameters.AddWithValue("@rate1", rt1);
                        UpdHQ.Parameters.AddWithValue("@Rate2", rt2);
                        UpdHQ.Parameters.AddWithValue("@size", size);
                        UpdHQ.Parameters.AddWithValue("@batchid", BatchId);
                        UpdHQ.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        UpdHQ.ExecuteNonQuery();


                    }
                    else if (DGV_Prd.Rows[p].Cells["ColBatchid"].Value == null)
                    {

                        // A new batch starts with its closing stock (clstk) equal to its opening
                        // stock, and it is stamped with the current branch and accounting year.
                        string InsHQ = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,Rate1,Rate2,Size,clstk) values (@sysprd,@brnid,@acyear,@descrp,@barcode,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,@purdis,@opstk,@BRack,@Rate1,@Rate2,@Size,@clstk)";
                        SqlCommand csUpdLoc = new SqlCommand(InsHQ, GlobalClassSqlSev.Sqlcon);
                        // The product link comes from sysprdGlobal, so that field must hold the
                        // product being edited before this runs.
                        csUpdLoc.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        csUpdLoc.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        csUpdLoc.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        csUpdLoc.Parameters.AddWithValue("@descrp", desc);
                        csUpdLoc.Parameters.AddWithValue("@barcode", brcd);
                        csUpdLoc.Parameters.AddWithValue("@prdbarcd", prdbrcd);
                        csUpdLoc.Parameters.AddWithValue("@batchno", bno);
                        csUpdLoc.Parameters.AddWithValue("@prate", prate);
                        csUpdLoc.Parameters.AddWithValue("@stkrate", srate);
                        csUpdLoc.Parameters.AddWithValue("@transrate", trate);
                        csUpdLoc.Parameters.AddWithValue("@mrp", mrp);
                        csUpdLoc.Parameters.AddWithValue("@retrate", rrate);
                        csUpdLoc.Parameters.AddWithValue("@saldis", sdisc);
                        csUpdLoc.Parameters.AddWithValue("@purdis", pdisc);
                        csUpdLoc.Parameters.AddWithValue("@opstk", Opstk);
                        csUpdLoc.Parameters.AddWithValue("@BRack", rack);
                        csUpdLoc.Parameters.AddWithValue("@Rate1", rt1);
                        csUpdLoc.Parameters.AddWithValue("@Rate2", rt2);
                        csUpdLoc.Parameters.AddWithValue("@Size", size);
                        csUpdLoc.Parameters.AddWithValue("@clstk", Opstk);
                        csUpdLoc.ExecuteNonQuery();
                        // After the insert, the same command object runs the BatchGroup SQL text.
                        // The batch parameters stay attached to it, so that text can refer to any
                        // of them.
                        csUpdLoc.CommandText = BatchGroup;
                        csUpdLoc.ExecuteNonQuery();
                      
                    }

                }
            }

        }


        /// <summary>
        /// Looks up the function ids named SALES and PURCHASE for the current branch and user, and
        /// stores them in GlobalClassQbills.S_Sysid and P_Sysid. If a name has no row, that static
        /// keeps its previous value. If a name appears more than once, the last row read wins.
        /// </summary>
        public void P_sysS_sys()
        {
            int lBr = Convert.ToInt32(GlobalClass.GlobalBrID);

            // The branch id and user id are joined straight into the SQL text, not passed as
            // parameters. lBr is already an int, and GlobalUserID is used as it stands.
            String sqlStkInf = "select fn_sysid,fname from fmaster where fname in('SALES','PURCHASE') " +
                "and brnid=" + lBr + " and usrid=" + GlobalClass.GlobalUserID + "";
            SqlDataAdapter ldaStkInf = new SqlDataAdapter(sqlStkInf, GlobalClassSqlSev.Sqlcon);
            DataTable ldtStkF = new DataTable();
            ldaStkInf.Fill(ldtStkF);

            for (int i = 0; i < ldtStkF.Rows.Count; i++)
            {
                // Column 1 is fname and column 0 is fn_sysid, matching the order in the select
                // list. The compare is exact and case-sensitive.
                if (ldtStkF.Rows[i].ItemArray[1].ToString() == "SALES")
                {
                    GlobalClassQbills.S_Sysid = Convert.ToInt32(ldtStkF.Rows[i].ItemArray[0].ToString());

                }
                if (ldtStkF.Rows[i].ItemArray[1].ToString() == "PURCHASE")
                {
                    GlobalClassQbills.P_Sysid = Convert.ToInt32(ldtStkF.Rows[i].ItemArray[0].ToString());

                }
            }
        }
        #endregion

        #region : 2.Button Functions :

        //Save Button
        private void SaveNewData()
        {

            // Creates a new product. It validates the form, rejects duplicates through ChkDuplPrd,
            // and checks the grid's opening stock against numOpStk. It then inserts the stockInfo
            // row and gets its new sysprd, writes the batch rows, and saves the image before
            // clearing the form. Each failed check shows a message and returns without writing
            // anything.
            string prdname = GlobalClass.ReplaceText(txtPrd.Text.Trim());

            // Trimming comes before ReplaceText, so a name made only of spaces counts as blank.
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string r = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());
                string prdpack = GlobalClass.ReplaceText(txtPack.Text.Trim());
                string remark = txtRemark.Text.ToString().Trim();
                string unqbarcode = txtUBarcode.Text.ToString().Trim();
                int mfgid = 0;
                // A manufacturer name with no selected item gives SelectedValue null, and
                // Convert.ToInt32 turns that into 0, so the message below is shown. An empty combo
                // gives 0 in the same way.
                if (CmbMFName.Text != "")
                {
                    mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    CmbMFName.Focus();
                }
                else
                {
                    int grpid = 0;
                    if (CmbGrpName.Text != "")
                    {
                        grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }

                    if (grpid == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        string pckid1 = "0";
                        if (cmbCategory.Text != "" && cmbCategory.SelectedValue != null)
                        {
                            // If text is typed but nothing is selected, the category stays 0.
                            pckid1 = cmbCategory.SelectedValue.ToString();
                        }

                        #region : Variable Conversion :

                        // The NumericUpDown values are already decimal. Rate1 and rate2 are the
                        // only values cast to double, and they are stored that way.
                        decimal prate = Convert.ToDecimal(numPRate.Value);
                        decimal stkrt = Convert.ToDecimal(numStkRate.Value);
                        decimal trnrt = Convert.ToDecimal(numTrRate.Value);
                        decimal mrp = Convert.ToDecimal(numMrp.Value);
                        decimal slsrt = Convert.ToDecimal(numSaleRate.Value);
                        double rate1 = (double)numRate1.Value;
                        double rate2 = (double)numRate2.Value;
                        decimal weight = Convert.ToDecimal(numWeight.Value);

                        decimal convqty = 0;
                        if (txtBox.Text != "")
                        {
                            // txtBox is free text, so a non-numeric entry throws a FormatException
                            // here, before any database work starts. An empty box is stored as 0.
                            convqty = Convert.ToDecimal(txtBox.Text.Trim());
                        }

                        string srack = txtSRack.Text.Trim();

                        int unitid = 0;
                        if (txtUnit.Text != "")
                        {
                            // An empty unit box gives unit id 0. Text that is not a whole number
                            // throws here.
                            unitid = Convert.ToInt32(txtUnit.Text.Trim());
                        }

                        decimal sldisc = Convert.ToDecimal(NumSdis.Value);
                        decimal pdisc = Convert.ToDecimal(NumPdis.Value);
                        decimal opstk = Convert.ToDecimal(numOpStk.Value);

                        int txbdisc = 0;
                        if (chkTaxBDisc.Checked == true)
                        {
                            txbdisc = 1;
                        }

                        int disab = 0;
                        if (chkAlwDisc.Checked == true)
                        {
                            disab = 1;
                        }

                        int keepstk = 0;
                        if (chkKeepStk.Checked == true)
                        {
                            keepstk = 1;
                        }

                        // In this method altprd takes its value from chkActive and is written to
                        // the active column. chkAlterPrd is not read when a product is created.
                        int altprd = 0;
                        if (chkActive.Checked == true)
                        {
                            altprd = 1;
                        }

                        // SelectedIndex 1, 2 and 3 are stored as the same numbers. Index 0, no
                        // selection (-1) and any index above 3 are all stored as 0.
                        int h1 = 0;
                        if (cmbH1Prds.SelectedIndex == 1)
                        {
                            h1 = 1;
                        }
                        else if (cmbH1Prds.SelectedIndex == 2)
                        {
                            h1 = 2;
                        }
                        else if (cmbH1Prds.SelectedIndex == 3)
                        {
                            h1 = 3;
                        }

                        int form6 = 0;
                        if (chkForm6.Checked == true)
                        {
                            form6 = 1;
                        }

                        // Each rate-on setting is stored as SelectedIndex plus one. The first item
                        // is saved as 1, the third as 3, and no selection (-1) as 0.
                        int srCmbo = cmbSRt.SelectedIndex + 1;
                        int strCmbo = cmbStkRt.SelectedIndex + 1;
                        int trCmbo = cmbTrRt.SelectedIndex + 1;
                        int r1Cmbo = cmbR1Rt.SelectedIndex + 1;
                        int r2Cmbo = cmbR2Rt.SelectedIndex + 1;

                        double slRt = txtSlrt.Value;
                        double stRt = txtStkrt.Value;
                        double trRt = txtTrnRt.Value;
                        double r1Rt = txtR1Rt.Value;
                        double r2Rt = txtR2Rt.Value;


                        int brnid = GlobalClass.GlobalBrID;

                        // itmcd stays empty, so the default batch row below is saved with an empty
                        // Size.
                        string itmcd = "";



                        #endregion :

                        // ChkDuplPrd gets the branch, name and pack. Any row it returns is treated
                        // as a duplicate, whatever its contents.
                        DataTable dtPrdchk = new DataTable();
                        SqlDataAdapter daPrdchk = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
                        daPrdchk.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        daPrdchk.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
                        daPrdchk.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
                        daPrdchk.Fill(dtPrdchk);

                        SqlCommand cmdStk = new SqlCommand();
                        cmdStk.Connection = GlobalClassSqlSev.Sqlcon;

                        if (dtPrdchk.Rows.Count > 0)
                        {
                            MessageBox.Show("Product Already Exists");
                            txtPrd.Focus();
                        }
                        else if (DGV_Prd.Rows.Cast<DataGridViewRow>().Any(x => !x.IsNewRow) && GridOpStk() != Convert.ToDouble(opstk))
                        {
                            MessageBox.Show("Opening Stock not matched");
                            txtPrd.Focus();
                        }
                        else
                        {
                            // Both opstk and clstk get the opening stock, so a new product starts
                            // with closing stock equal to opening stock. The trailing select
                            // scope_identity() returns the new row's identity value in the same
                            // batch.
                            cmdStk.CommandText = "insert into stockInfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,prate,stkrate,trnrate,mrp,retrate,box,unitid,saldis,purdis,opstk,txbfdis,aldis,weight,keepstk,active,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,rate1,rate2,clstk,HSNCode,h1,form6,pckid) values (@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@prate,@stkrate,@trnrate,@mrp,@retrate,@box,@unitid,@saldis,@purdis,@opstk,@txbfdis,@aldis,@weight,@keepstk,@active,@Brnid,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@rate1,@rate2,@clstk,@HSNCode,@h1,@form6,@pckid);select scope_identity()";
                            cmdStk.Parameters.AddWithValue("@prdname", prdname);
                            cmdStk.Parameters.AddWithValue("@prdpack", prdpack);
                            cmdStk.Parameters.AddWithValue("@prdremark", remark);
                            cmdStk.Parameters.AddWithValue("@unqbarcd", unqbarcode);
                            cmdStk.Parameters.AddWithValue("@mfgid", mfgid);
                            cmdStk.Parameters.AddWithValue("@stkgrpid", grpid);
                            cmdStk.Parameters.AddWithValue("@prate", prate);
                            cmdStk.Parameters.AddWithValue("@stkrate", stkrt);
                            cmdStk.Parameters.AddWithValue("@trnrate", trnrt);
                            cmdStk.Parameters.AddWithValue("@mrp", mrp);
                            cmdStk.Parameters.AddWithValue("@retrate", slsrt);
                            cmdStk.Parameters.AddWithValue("@box", convqty);
                            cmdStk.Parameters.AddWithValue("@unitid", unitid);
                            cmdStk.Parameters.AddWithValue("@saldis", sldisc);
                            cmdStk.Parameters.AddWithValue("@purdis", pdisc);
                            cmdStk.Parameters.AddWithValue("@opstk", opstk);
                            cmdStk.Parameters.AddWithValue("@txbfdis", txbdisc);
                            cmdStk.Parameters.AddWithValue("@aldis", disab);
                            cmdStk.Parameters.AddWithValue("@weight", weight);
                            cmdStk.Parameters.AddWithValue("@keepstk", keepstk);
                            cmdStk.Parameters.AddWithValue("@active", altprd);
                            cmdStk.Parameters.AddWithValue("@Brnid", brnid);
                            cmdStk.Parameters.AddWithValue("@SRack", srack);
                            cmdStk.Parameters.AddWithValue("@SlRtOn", srCmbo);
                            cmdStk.Parameters.AddWithValue("@StkRtOn", strCmbo);
                            cmdStk.Parameters.AddWithValue("@TrnRtOn", trCmbo);
                            cmdStk.Parameters.AddWithValue("@Rt1RtOn", r1Cmbo);
                            cmdStk.Parameters.AddWithValue("@Rt2RtOn", r2Cmbo);
                            cmdStk.Parameters.AddWithValue("@SlRt", slRt);
                            cmdStk.Parameters.AddWithValue("@StkRt", stRt);
                            cmdStk.Parameters.AddWithValue("@TrnRt", trRt);
                            cmdStk.Parameters.AddWithValue("@Rt1Rt", r1Rt);
                            cmdStk.Parameters.AddWithValue("@Rt2Rt", r2Rt);
                            cmdStk.Parameters.AddWithValue("@rate1", rate1);
                            cmdStk.Parameters.AddWithValue("@rate2", rate2);
                            cmdStk.Parameters.AddWithValue("@clstk", opstk);
                            cmdStk.Parameters.AddWithValue("@HSNCode", r);
                            cmdStk.Parameters.AddWithValue("@h1", h1);
                            cmdStk.Parameters.AddWithValue("@form6", form6);
                            cmdStk.Parameters.AddWithValue("@pckid", pckid1);
                            Object retid = cmdStk.ExecuteScalar();
                            // scope_identity comes back as a numeric value. Going through ToString
                            // lets Convert.ToInt32 parse it into the new product id, which is used
                            // for the default batch and the image file.
                            int retsysprd = Convert.ToInt32(retid.ToString());

                            // Turning off the blank entry row makes Rows.Count count only real
                            // batches. It also means an untouched grid takes the default-batch
                            // branch.
                            DGV_Prd.AllowUserToAddRows = false;
                            if (DGV_Prd.Rows.Count > 0)
                            {

                                // instD writes the grid's batch rows. The stock check below then
                                // reads whatever value it leaves in OpstkGlobal.
                                instD(brnid);
                            }
                            else
                            {

                                // With no grid rows there is one batch holding the whole opening
                                // stock. OpstkGlobal is set to match, so the check below passes on
                                // this path.
                                OpstkGlobal = Convert.ToDouble(opstk);
                                // The default batch has an empty barcode and batch number. It
                                // takes its description from the remark and its product barcode
                                // from the unique barcode, and it copies the product's rates,
                                // discounts, rack and stock.
                                string instbat = "Insert into batchInfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk) values (@sysprd,@brnid,@acyear,@descrp,'',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,@purdis,@opstk,@BRack,@rate1,@rate2,@Size,@clstk)";

                                cmdStk = new SqlCommand(instbat, GlobalClassSqlSev.Sqlcon);
                                cmdStk.Parameters.AddWithValue("@sysprd", retsysprd);
                                cmdStk.Parameters.AddWithValue("@brnid", brnid);
                                cmdStk.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                cmdStk.Parameters.AddWithValue("@descrp", remark);
                                cmdStk.Parameters.AddWithValue("@prdbarcd", unqbarcode);
                                cmdStk.Parameters.AddWithValue("@prate", prate);
                                cmdStk.Parameters.AddWithValue("@stkrate", stkrt);
                                cmdStk.Parameters.AddWithValue("@transrate", trnrt);
                                cmdStk.Parameters.AddWithValue("@mrp", mrp);
                                cmdStk.Parameters.AddWithValue("@retrate", slsrt);
                                cmdStk.Parameters.AddWithValue("@saldis", sldisc);
                                cmdStk.Parameters.AddWithValue("@purdis", pdisc);
                                cmdStk.Parameters.AddWithValue("@opstk", opstk);
                                cmdStk.Parameters.AddWithValue("@BRack", srack);
                                cmdStk.Parameters.AddWithValue("@rate1", rate1);
                                cmdStk.Parameters.AddWithValue("@rate2", rate2);
                                cmdStk.Parameters.AddWithValue("@Size", itmcd);
                                cmdStk.Parameters.AddWithValue("@clstk", opstk);
                                cmdStk.ExecuteNonQuery();
                                // BatchGroup runs as a second statement on the same command, with
                                // all of this batch's parameters still attached.
                                cmdStk.CommandText = BatchGroup;
                                cmdStk.ExecuteNonQuery();

                            }
                            // By this point the stockInfo row and all batch rows have already been
                            // written. A mismatch here only skips the image save and leaves the
                            // form filled in.
                            if (OpstkGlobal != Convert.ToDouble(opstk))
                            {
                                MessageBox.Show("Opening Stock not matched");
                                txtPrd.Focus();
                            }
                            else
                            {
                                // An image is saved only when AddImageFlg is set. The file is
                                // keyed by branch id and the new product id.
                                if (AddImageFlg)
                                {
                                    SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), retsysprd.ToString());
                                }
                                Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the product identified by sysprd. It first records and logs the changes, then
        /// validates the form and checks the grid's opening-stock total. Next it rewrites the batch
        /// rows through UpdtD and updates the stockinfo row. Validation failures show a message and
        /// return before any database write.
        /// </summary>
        private void SaveUpdateData(int sysprd)
        {
            DGV_Prd.AllowUserToAddRows = false;

            // CheckStockInfo and the log call run before any validation, so a log entry is made
            // even when a later check stops the save.
            CheckStockInfo(dtStockinfo, dtBatchInfo);
            GlobalClass.LogReportStockinfo(dtStockinfo, dtLStockinfo, dtBatchInfo, dtLBatchInfo, dtLog, this.Text, "");

            string prdname = GlobalClass.ReplaceText(txtPrd.Text.Trim());
            // The checks below follow the same order as SaveNewData: name, then manufacturer, then
            // stock group.
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string prdpack = GlobalClass.ReplaceText(txtPack.Text.Trim());
                string r = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());
                string remark = txtRemark.Text.ToString().Trim();
                string unqbarcode = txtUBarcode.Text.ToString().Trim();
                int mfgid = 0;
                if (CmbMFName.Text != "")
                {
                    mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    CmbMFName.Focus();
                }
                else
                {
                    int grpid = 0;
                    if (CmbGrpName.Text != "")
                    {
                        grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }

                    if (grpid == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        string pckid1 = "0";
                        if (cmbCategory.Text != "" && cmbCategory.SelectedValue != null)
                        {
                            pckid1 = cmbCategory.SelectedValue.ToString();
                        }

                        #region : Variable Conversion :

                        decimal prate = Convert.ToDecimal(numPRate.Value);
                        decimal stkrt = Convert.ToDecimal(numStkRate.Value);
                        decimal trnrt = Convert.ToDecimal(numTrRate.Value);
                        decimal mrp = Convert.ToDecimal(numMrp.Value);
                        decimal slsrt = Convert.ToDecimal(numSaleRate.Value);
                        double rate1 = (double)numRate1.Value;
                        double rate2 = (double)numRate2.Value;
                        decimal weight = Convert.ToDecimal(numWeight.Value);

                        decimal convqty = 0;
                        if (txtBox.Text != "")
                        {
                            convqty = Convert.ToDecimal(txtBox.Text.Trim());
                        }

                        string srack = txtSRack.Text.Trim();

                        int unitid = 0;
                        if (txtUnit.Text != "")
                        {
                            unitid = Convert.ToInt32(txtUnit.Text.Trim());
                        }

                        decimal sldisc = Convert.ToDecimal(NumSdis.Value);
                        decimal pdisc = Convert.ToDecimal(NumPdis.Value);
                        decimal opstk = Convert.ToDecimal(numOpStk.Value);

                        int txbdisc = 0;
                        if (chkTaxBDisc.Checked == true)
                        {
                            txbdisc = 1;
                        }

                        int disab = 0;
                        if (chkAlwDisc.Checked == true)
                        {
                            disab = 1;
                        }

                        int keepstk = 0;
                        if (chkKeepStk.Checked == true)
                        {
                            keepstk = 1;
                        }

                        int altprd = 0;
                        // Unlike SaveNewData, this method keeps the two checkboxes apart:
                        // chkAlterPrd goes to altprd and chkActive goes to active.
                        if (chkAlterPrd.Checked == true)
                        {
                            altprd = 1;
                        }

                        int actv = 0;
                        if (chkActive.Checked == true)
                        {
                            actv = 1;
                        }

                        int h1 = 0;
                        if (cmbH1Prds.SelectedIndex == 1)
                        {
                            h1 = 1;
                        }
                        else if (cmbH1Prds.SelectedIndex == 2)
                        {
                            h1 = 2;
                        }
                        else if (cmbH1Prds.SelectedIndex == 3)
                        {
                            h1 = 3;
                        }

                        int form6 = 0;
                        if (chkForm6.Checked == true)
                        {
                            form6 = 1;
                        }

                        int srCmbo = cmbSRt.SelectedIndex + 1;
                        int strCmbo = cmbStkRt.SelectedIndex + 1;
                        int trCmbo = cmbTrRt.SelectedIndex + 1;
                        int r1Cmbo = cmbR1Rt.SelectedIndex + 1;
                        int r2Cmbo = cmbR2Rt.SelectedIndex + 1;

                        double slRt = txtSlrt.Value;
                        double stRt = txtStkrt.Value;
                        double trRt = txtTrnRt.Value;
                        double r1Rt = txtR1Rt.Value;
                        double r2Rt = txtR2Rt.Value;

                        int brnid = GlobalClass.GlobalBrID;

                        #endregion :

                        // Once the blank entry row is turned off, Rows.Count counts only real
                        // batches, so the next check applies only when there is at least one batch
                        // row.
                        DGV_Prd.AllowUserToAddRows = false;
                        // The total is checked before anything is written. For example, grid rows
                        // 3 and 7 with numOpStk 10 let the save continue, and numOpStk 12 stops it
                        // here.
                        if (DGV_Prd.Rows.Count > 0 && GridOpStk() != Convert.ToDouble(opstk))
                        {
                            MessageBox.Show("Opening Stock not matched");
                            txtPrd.Focus();
                            return;
                        }
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            // The batch rows are written before the product row. If the stockinfo
                            // update below fails, the batchinfo changes are already saved.
                            UpdtD(brnid, sysprdGlobal);
                        }
                        else
                        {
                            // With no batch rows, OpstkGlobal simply mirrors the product's opening
                            // stock.
                            OpstkGlobal = Convert.ToDouble(opstk);
                        }

                        SqlCommand cmdStk = new SqlCommand();
                        cmdStk.Connection = GlobalClassSqlSev.Sqlcon;

                        // Only these columns change. Stock rate, transfer rate, rate1, rate2, the
                        // rate-on settings and closing stock keep their stored values.
                        string upstkinf = "update stockinfo set prdname = @prdname , prdpack = @prdpack,unitid=@unitid,box=@box , unqbarcd = @unqbarcd,prdremark=@prdremark,mfgid=@mfgid,srack =@srack,PRate =@PRate,retrate=@retrate,saldis=@saldis,purdis=@purdis,mrp=@mrp,stkgrpid=@stkgrpid,aldis=@aldis,keepstk=@keepstk,altprd=@altprd,txbfdis=@txbfdis,active=@active,h1=@h1,form6=@form6,pckid=@pckid ,usrdt=getdate(),HSNCode=@HSNCode,opstk=@opstk where sysprd=@sysprd and brnid=@brnid";
                        cmdStk.CommandText = upstkinf;
                        cmdStk.Parameters.AddWithValue("@prdname", prdname);
                        cmdStk.Parameters.AddWithValue("@prdpack", prdpack);
                        // Unit, product rate, sale rate, unique barcode and remark are read
                        // straight from the controls here. The remark is not trimmed, unlike the
                        // remark value read earlier.
                        cmdStk.Parameters.AddWithValue("@unitid", txtUnit.Value);
                        cmdStk.Parameters.AddWithValue("@box", convqty);
                        cmdStk.Parameters.AddWithValue("@unqbarcd", txtUBarcode.Text.Trim());
                        cmdStk.Parameters.AddWithValue("@prdremark", txtRemark.Text);
                        cmdStk.Parameters.AddWithValue("@mfgid", mfgid);
                        cmdStk.Parameters.AddWithValue("@srack", srack);
                        cmdStk.Parameters.AddWithValue("@PRate", numPRate.Value);
                        cmdStk.Parameters.AddWithValue("@retrate", numSaleRate.Value);
                        cmdStk.Parameters.AddWithValue("@saldis", sldisc);
                        cmdStk.Parameters.AddWithValue("@purdis", pdisc);
                        cmdStk.Parameters.AddWithValue("@mrp", mrp);
                        cmdStk.Parameters.AddWithValue("@stkgrpid", grpid);
                        cmdStk.Parameters.AddWithValue("@aldis", disab);
                        cmdStk.Parameters.AddWithValue("@keepstk", keepstk);
                        cmdStk.Parameters.AddWithValue("@altprd", altprd);
                        cmdStk.Parameters.AddWithValue("@txbfdis", txbdisc);
                        cmdStk.Parameters.AddWithValue("@active", actv);
                        cmdStk.Parameters.AddWithValue("@h1", h1);
                        cmdStk.Parameters.AddWithValue("@form6", form6);
                        cmdStk.Parameters.AddWithValue("@pckid", pckid1);
                        cmdStk.Parameters.AddWithValue("@HSNCode", r);
                        cmdStk.Parameters.AddWithValue("@opstk", opstk);
                        cmdStk.Parameters.AddWithValue("@sysprd", sysprd);
                        // The update is limited to the current branch, so a sysprd from another
                        // branch changes no rows.
                        cmdStk.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmdStk.ExecuteNonQuery();

                        // Unlike SaveNewData, this always calls SaveImageLocaly, and it uses
                        // sysprdGlobal rather than the sysprd parameter to name the image.
                        SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());

                        // Clear runs only after the product update and image save return without
                        // an exception.
                        Clear();
                    }
                }
            }
        }

        #endregion :

        private void NewProduct(string instQry, string prdname, string prdpack)
        {
        }
    }
}
