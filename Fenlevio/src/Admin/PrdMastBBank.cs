/*
 * Saves the product master form for the current branch. SaveNewData and SaveUpdateData validate
 * the name, manufacturer and stock group, read every rate, discount, flag and rate-position
 * control, and write a stockInfo row. New products also get batch rows, either from the batch grid
 * through instD or as one default batchInfo row, and the grid's opening stock must add up to the
 * entered opening stock. BtnSaveNew_Click picks the path from flg, with the product id taken from
 * sysprdGlobal for updates. UpdateProduct sends a product and its batch lines to a web page as a
 * zipped, tilde-separated text file and shows the messages found in the reply file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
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
                    // A null cell counts as 0 through ?? 0, while text that is not a number makes
                    // Convert throw. For example, rows of 10, 5 and a null cell total 15.
                    total += Convert.ToDouble(Convert.ToDecimal(row.Cells["ColOpStk"].Value ?? 0));
                }
            }
            return total;
        }

        /// <summary>
        /// Each failed check shows a message, focuses the field and returns before any database
        /// write. The stockInfo insert returns the new id through scope_identity, and that id keys
        /// the default batch row and the saved image.
        /// </summary>
        private void SaveNewData()  // Save New Product Master
        {
            // The name goes through ReplaceText before the blank check, so the check, the
            // duplicate lookup and the insert all use that same result.
            string prd = GlobalClass.ReplaceText(txtPrd.Text.Trim());
            if (prd == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            string HSN = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());

            string pack = GlobalClass.ReplaceText(txtPack.Text.Trim());

            string remrk = txtRemark.Text.ToString().Trim();

            string Ubarcode = txtUBarcode.Text.ToString().Trim();

            int mf = 0;
            // The combo text is tested before SelectedValue is read. An empty combo leaves mf at
            // 0, and the next check rejects that as not selected.
            if (CmbMFName.Text != "")
            {
                mf = Convert.ToInt32(CmbMFName.SelectedValue);
            }

            if (mf == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }


            int StkGrp = 0;
            if (CmbGrpName.Text != "")
            {
                StkGrp = Convert.ToInt32(CmbGrpName.SelectedValue);
            }

            if (StkGrp == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal prte = Convert.ToDecimal(numPRate.Value);
            decimal stkrt = Convert.ToDecimal(numStkRate.Value);
            decimal trnrt = Convert.ToDecimal(numTrRate.Value);
            decimal mrp = Convert.ToDecimal(numMrp.Value);
            decimal retrt = Convert.ToDecimal(numSaleRate.Value);
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            decimal weight = Convert.ToDecimal(numWeight.Value);
            decimal box = 0;
            // Box and unit are free text parsed with Convert, so a non-numeric entry throws
            // instead of showing a message. A blank entry leaves them at 0.
            if (txtBox.Text != "")
            {
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
            {
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            }
            decimal slsdis = Convert.ToDecimal(NumSdis.Value);
            decimal purdis = Convert.ToDecimal(NumPdis.Value);
            decimal Opstk = Convert.ToDecimal(numOpStk.Value);
            int taxdis = 0;
            // Each check box is stored as an int, 1 when checked and 0 otherwise.
            if (chkTaxBDisc.Checked == true) { taxdis = 1; }
            int aldis = 0;
            if (chkAlwDisc.Checked == true) { aldis = 1; }
            int keepstk = 0;
            if (chkKeepStk.Checked == true) { keepstk = 1; }
            // Here altprd holds the Active check box and is bound to @active. The Alternate check
            // box is only written on the update path.
            int altprd = 0;
            if (chkActive.Checked == true) { altprd = 1; }


            // Indexes 1 to 3 map to the same number. Index 0, no selection (-1) or any higher
            // index gives 0.
            int H1POS = 0;
            if (cmbH1Prds.SelectedIndex == 1) { H1POS = 1; }
            else if (cmbH1Prds.SelectedIndex == 2) { H1POS = 2; }
            else if (cmbH1Prds.SelectedIndex == 3) { H1POS = 3; }

            int form6POS = 0;
            if (chkForm6.Checked == true) { form6POS = 1; }


            // Each rate position is the combo index plus one. The first item gives 1, the third
            // gives 3, and no selection (-1) gives 0.
            int SlRtPOS = 0;
            SlRtPOS = cmbSRt.SelectedIndex + 1;
            int StkRtPOS = 0;
            StkRtPOS = cmbStkRt.SelectedIndex + 1;
            int TrnRtPOS = 0;
            TrnRtPOS = cmbTrRt.SelectedIndex + 1;
            int Rt1RtPos = 0;
             Rt1RtPos = cmbR1Rt.SelectedIndex+1;
            int Rt2RtPos = 0;
            Rt2RtPos =cmbR2Rt.SelectedIndex+1;


            double Slrt = txtSlrt.Value;
            double stkrate = txtStkrt.Value;
            double  trnrate= txtTrnRt.Value;
            double r1=txtR1Rt.Value;
            double r2 = txtR2Rt.Value;


            int BrID = GlobalClass.GlobalBrID;
            string s = "";

           
            System.Data.DataTable dt = new DataTable();
            // ChkDuplPrd is run with branch, name and pack. Any row it returns counts as a
            // duplicate and stops the save.
            SqlDataAdapter ada = new SqlDataAdapter("exec ChkDuplPrd @brid,@prd,@pack", GlobalClassSqlSev.Sqlcon);
            ada.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
            ada.SelectCommand.Parameters.AddWithValue("@prd", prd);
            ada.SelectCommand.Parameters.AddWithValue("@pack", pack);
            ada.Fill(dt);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists");
                txtPrd.Focus();
            }
            else if (DGV_Prd.Rows.Cast<DataGridViewRow>().Any(x => !x.IsNewRow) && GridOpStk() != Convert.ToDouble(Opstk))
            {
                // This branch is reached when the grid has real batch rows whose ColOpStk sum
                // differs from numOpStk, compared exactly as doubles. For example, rows of 4 and 5
                // against 10 land here, while 4 and 6 pass. Nothing has been inserted yet.
                MessageBox.Show("Opening Stock not matched");
                txtPrd.Focus();
            }
            else
            {

                // clstk receives the same @opstk value as opstk, so a new product's closing stock
                // starts at its opening stock. The trailing select scope_identity() returns the id
                // of the row just inserted.
                cmd.CommandText = "insert into stockInfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,prate," +
                        "stkrate,trnrate,mrp,retrate,box,unitid,saldis,purdis,opstk,txbfdis,aldis,weight," +
                        "keepstk,active,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,rate1,rate2,clstk,HSNCode,h1,form6) values (" +
                        "@prd,@pack,@remrk,@ubarcode,@mf,@stkgrp,@prte,@stkrt,@trnrt,@mrp,@retrt," +
                        "@box,@unitid,@slsdis,@purdis,@opstk,@taxdis,@aldis,@weight,@keepstk,@active," +
                        "@brid,@srack,@slrtpos,@stkrtpos,@trnrtpos,@rt1rtpos,@rt2rtpos,@slrt,@stkrate,@trnrate," +
                        "@r1,@r2,@rate1,@rate2,@opstk,@hsn,@h1,@form6);select scope_identity()";
                cmd.Parameters.AddWithValue("@prd", prd);
                cmd.Parameters.AddWithValue("@pack", pack);
                cmd.Parameters.AddWithValue("@remrk", remrk);
                cmd.Parameters.AddWithValue("@ubarcode", Ubarcode);
                cmd.Parameters.AddWithValue("@mf", mf);
                cmd.Parameters.AddWithValue("@stkgrp", StkGrp);
                cmd.Parameters.AddWithValue("@prte", prte);
                cmd.Parameters.AddWithValue("@stkrt", stkrt);
                cmd.Parameters.AddWithValue("@trnrt", trnrt);
                cmd.Parameters.AddWithValue("@mrp", mrp);
                cmd.Parameters.AddWithValue("@retrt", retrt);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unitid", unitid);
                cmd.Parameters.AddWithValue("@slsdis", slsdis);
                cmd.Parameters.AddWithValue("@purdis", purdis);
                cmd.Parameters.AddWithValue("@opstk", Opstk);
                cmd.Parameters.AddWithValue("@taxdis", taxdis);
                cmd.Parameters.AddWithValue("@aldis", aldis);
                cmd.Parameters.AddWithValue("@weight", weight);
                cmd.Parameters.AddWithValue("@keepstk", keepstk);
                cmd.Parameters.AddWithValue("@active", altprd);
                cmd.Parameters.AddWithValue("@brid", BrID);
                cmd.Parameters.AddWithValue("@srack", SRack);
                cmd.Parameters.AddWithValue("@slrtpos", SlRtPOS);
                cmd.Parameters.AddWithValue("@stkrtpos", StkRtPOS);
                cmd.Parameters.AddWithValue("@trnrtpos", TrnRtPOS);
                cmd.Parameters.AddWithValue("@rt1rtpos", Rt1RtPos);
                cmd.Parameters.AddWithValue("@rt2rtpos", Rt2RtPos);
                cmd.Parameters.AddWithValue("@slrt", Slrt);
                cmd.Parameters.AddWithValue("@stkrate", stkrate);
                cmd.Parameters.AddWithValue("@trnrate", trnrate);
                cmd.Parameters.AddWithValue("@r1", r1);
                cmd.Parameters.AddWithValue("@r2", r2);
                cmd.Parameters.AddWithValue("@rate1", rate1);
                cmd.Parameters.AddWithValue("@rate2", rate2);
                cmd.Parameters.AddWithValue("@hsn", HSN);
                cmd.Parameters.AddWithValue("@h1", H1POS);
                cmd.Parameters.AddWithValue("@form6", form6POS);


                // ExecuteScalar returns the identity as an object. It is turned into text and
                // parsed to the int product id used for the default batch row and the image file
                // name.
                object ScopeBR = cmd.ExecuteScalar();
                int SyRowSys = Convert.ToInt32(ScopeBR.ToString());


                // Turning off the blank entry row first makes Rows.Count count only real batch
                // rows, so a count of 0 means no batches were entered.
                DGV_Prd.AllowUserToAddRows = false;
                if (DGV_Prd.Rows.Count > 0)
                {
                    instD(BrID);  //Insert Barcode
                }
                else
                {
                        // With no grid rows, the whole opening stock goes to one batch, so
                        // OpstkGlobal is set to it for the check after the inserts.
                        OpstkGlobal = Convert.ToDouble(Opstk);

                        // The default batch gets an empty barcode and batch number and copies the
                        // product's rates, discounts and rack. Like stockInfo, it starts clstk at
                        // the opening stock.
                        string cmds = "Insert into batchInfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate," +
                            "transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk) values (" +
                            "@sysprd,@brid,@acyear,@descrp,'',@prdbarcd,'',@prte,@stkrt,@trnrt,@mrp,@retrt,@slsdis,@purdis," +
                            "@opstk,@brack,@rate1,@rate2,@size,@opstk)";

                        // A new SqlCommand starts with an empty parameter list instead of carrying
                        // over the stockInfo parameters.
                        cmd = new SqlCommand(cmds, GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysprd", SyRowSys);
                        cmd.Parameters.AddWithValue("@brid", BrID);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@descrp", remrk);
                        cmd.Parameters.AddWithValue("@prdbarcd", Ubarcode);
                        cmd.Parameters.AddWithValue("@prte", prte);
                        cmd.Parameters.AddWithValue("@stkrt", stkrt);
                        cmd.Parameters.AddWithValue("@trnrt", trnrt);
                        cmd.Parameters.AddWithValue("@mrp", mrp);
                        cmd.Parameters.AddWithValue("@retrt", retrt);
                        cmd.Parameters.AddWithValue("@slsdis", slsdis);
                        cmd.Parameters.AddWithValue("@purdis", purdis);
                        cmd.Parameters.AddWithValue("@opstk", Opstk);
                        cmd.Parameters.AddWithValue("@brack", SRack);
                        cmd.Parameters.AddWithValue("@rate1", rate1);
                        cmd.Parameters.AddWithValue("@rate2", rate2);
                        cmd.Parameters.AddWithValue("@size", s);
                        cmd.ExecuteNonQuery();


                }


                // OpstkGlobal must equal the entered opening stock here. In the no-grid branch it
                // was just set from Opstk, so this check always passes there. With grid rows it
                // holds the total instD added up, which the check before the insert has already
                // matched. The stockInfo row is already inserted by this point, so returning here
                // skips only the image save and Clear.
                if (OpstkGlobal != Convert.ToDouble(Opstk))
                {
                    MessageBox.Show("Opening Stock not matched");
                    txtPrd.Focus();
                    return;
                }


                // The image is saved under the branch id and the new product id only when
                // AddImageFlg is set.
                if (AddImageFlg)
                {
                    SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), SyRowSys.ToString());
                }


                // Clear runs only after every insert has completed. On any earlier return, the
                // form keeps the typed values.
                Clear();
            }
        }

        /// <summary>
        /// Updates the stockInfo row for sysprd in the current branch. Unlike the insert path, it
        /// has no duplicate-name check and no opening-stock comparison, and it always saves the
        /// image.
        /// </summary>
        private void SaveUpdateData(int sysprd)
        {
            DGV_Prd.AllowUserToAddRows = false;

            // CheckStockInfo and LogReportStockinfo run before any validation, so they run even
            // when a blank name or a missing selection then returns without updating.
            CheckStockInfo(dtStockinfo, dtBatchInfo);
            GlobalClass.LogReportStockinfo(dtStockinfo, dtLStockinfo, dtBatchInfo, dtLBatchInfo, dtLog, this.Text, "");

            string prd = GlobalClass.ReplaceText(txtPrd.Text.Trim());
            if (prd == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string HSN = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());


            string pack = GlobalClass.ReplaceText(txtPack.Text.Trim());

            string remrk = txtRemark.Text.ToString().Trim();

            string Ubarcode = txtUBarcode.Text.ToString().Trim();

            int mf = 0;
            if (CmbMFName.Text != "")
            {
                mf = Convert.ToInt32(CmbMFName.SelectedValue);
            }

            if (mf == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }

            int StkGrp = 0;
            if (CmbGrpName.Text != "")
            {
                StkGrp = Convert.ToInt32(CmbGrpName.SelectedValue);
            }

            if (StkGrp == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }


            decimal prte = Convert.ToDecimal(numPRate.Value);
            decimal stkrt = Convert.ToDecimal(numStkRate.Value);
            decimal trnrt = Convert.ToDecimal(numTrRate.Value);
            decimal mrp = Convert.ToDecimal(numMrp.Value);
            decimal retrt = Convert.ToDecimal(numSaleRate.Value);
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            decimal weight = Convert.ToDecimal(numWeight.Value);
            decimal box = 0;
            if (txtBox.Text != "")
            {
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
            {
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            }
            decimal slsdis = Convert.ToDecimal(NumSdis.Value);
            decimal purdis = Convert.ToDecimal(NumPdis.Value);
            // Opstk is used here only to set OpstkGlobal when there are no grid rows. The update
            // statement writes neither opening nor closing stock.
            decimal Opstk = Convert.ToDecimal(numOpStk.Value);
            int taxdis = 0;
            if (chkTaxBDisc.Checked == true) { taxdis = 1; }
            int aldis = 0;
            if (chkAlwDisc.Checked == true) { aldis = 1; }
            int keepstk = 0;
            if (chkKeepStk.Checked == true) { keepstk = 1; }
            int altprd = 0;
            // The update writes both the Alternate check box (altprd) and the Active check box
            // (active), whereas the insert has only the active column.
            if (chkAlterPrd.Checked == true) { altprd = 1; }
            int active = 0;
            if (chkActive.Checked == true) { active = 1; }
            int H1POS = 0;
            if (cmbH1Prds.SelectedIndex == 1) { H1POS = 1; }
            else if (cmbH1Prds.SelectedIndex ==2) { H1POS = 2; }
            else if (cmbH1Prds.SelectedIndex == 3) { H1POS = 3; }

            int form6POS = 0;
            if (chkForm6.Checked == true) { form6POS = 1; }
               

            int SlRtPOS = cmbSRt.SelectedIndex + 1;
            int StkRtPOS= cmbStkRt.SelectedIndex + 1;
            int TrnRtPOS= cmbTrRt.SelectedIndex + 1;
            int Rt1RtPos= cmbR1Rt.SelectedIndex + 1;
            int Rt2RtPos= cmbR2Rt.SelectedIndex + 1;


            double Slrt = txtSlrt.Value;
            double stkrate = txtStkrt.Value;
            double trnrate = txtTrnRt.Value;
            double r1 = txtR1Rt.Value;
            double r2 = txtR2Rt.Value;



            int BrID = GlobalClass.GlobalBrID;

           

            DGV_Prd.AllowUserToAddRows = false;
            // UpdtD gets sysprdGlobal, while the stockInfo update uses the sysprd argument.
            // BtnSaveNew_Click passes sysprdGlobal, so both target the same product.
            if (DGV_Prd.Rows.Count > 0)
            {
                UpdtD(BrID, sysprdGlobal);    //Update Barcode
            }
            else
            {
                    OpstkGlobal = Convert.ToDouble(Opstk);
             
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // usrdt is stamped with the server's getdate(). The WHERE clause on both sysprd and
            // brnid limits the update to the product in the current branch. opstk and clstk are
            // not in the SET list, so an edit leaves them as stored.
            string q1 = "update stockinfo set prdname = @prd , prdpack = @pack,unitid=@unitid,box=@box" +
                  " , unqbarcd = @ubarcode,prdremark=@remrk,mfgid=@mf,srack =@srack" +
                  ",PRate =@prate,retrate=@retrate,saldis=@saldis,purdis=@purdis,mrp=@mrp" +
                  ",stkgrpid=@stkgrp,aldis=@aldis,keepstk=@keepstk,altprd=@altprd,txbfdis=@txbfdis,active=@active" +
                  ",stkrate=@stkrt,trnrate=@trnrt,rate1=@rate1,rate2=@rate2,weight=@weight" +
                  ",SlRtOn=@slrtpos,StkRtOn=@stkrtpos,TrnRtOn=@trnrtpos,Rt1RtOn=@rt1rtpos,Rt2RtOn=@rt2rtpos" +
                  ",SlRt=@slrt,StkRt=@stkrate,TrnRt=@trnrate,Rt1Rt=@r1,Rt2Rt=@r2" +
                  ",h1=@h1,form6=@form6 ,usrdt=getdate(),HSNCode=@hsn where sysprd=@sysprd and brnid=@brid";


            cmd.CommandText = q1;
            cmd.Parameters.AddWithValue("@prd", prd);
            cmd.Parameters.AddWithValue("@pack", pack);
            // Some parameters come straight from controls instead of the locals above. These are
            // @unitid from txtUnit.Value, @remrk from the untrimmed txtRemark.Text, and @prate and
            // @retrate from the numeric boxes, so changing those locals does not change what is
            // saved.
            cmd.Parameters.AddWithValue("@unitid", txtUnit.Value);
            cmd.Parameters.AddWithValue("@box", box);
            cmd.Parameters.AddWithValue("@ubarcode", txtUBarcode.Text.Trim());
            cmd.Parameters.AddWithValue("@remrk", txtRemark.Text);
            cmd.Parameters.AddWithValue("@mf", mf);
            cmd.Parameters.AddWithValue("@srack", SRack);
            cmd.Parameters.AddWithValue("@prate", numPRate.Value);
            cmd.Parameters.AddWithValue("@retrate", numSaleRate.Value);
            cmd.Parameters.AddWithValue("@saldis", slsdis);
            cmd.Parameters.AddWithValue("@purdis", purdis);
            cmd.Parameters.AddWithValue("@mrp", mrp);
            cmd.Parameters.AddWithValue("@stkgrp", StkGrp);
            cmd.Parameters.AddWithValue("@aldis", aldis);
            cmd.Parameters.AddWithValue("@keepstk", keepstk);
            cmd.Parameters.AddWithValue("@altprd", altprd);
            cmd.Parameters.AddWithValue("@txbfdis", taxdis);
            cmd.Parameters.AddWithValue("@active", active);
            cmd.Parameters.AddWithValue("@h1", H1POS);
            cmd.Parameters.AddWithValue("@form6", form6POS);
            cmd.Parameters.AddWithValue("@hsn", HSN);
            cmd.Parameters.AddWithValue("@stkrt", stkrt);
            cmd.Parameters.AddWithValue("@trnrt", trnrt);
            cmd.Parameters.AddWithValue("@rate1", rate1);
            cmd.Parameters.AddWithValue("@rate2", rate2);
            cmd.Parameters.AddWithValue("@weight", weight);
            cmd.Parameters.AddWithValue("@slrtpos", SlRtPOS);
            cmd.Parameters.AddWithValue("@stkrtpos", StkRtPOS);
            cmd.Parameters.AddWithValue("@trnrtpos", TrnRtPOS);
            cmd.Parameters.AddWithValue("@rt1rtpos", Rt1RtPos);
            cmd.Parameters.AddWithValue("@rt2rtpos", Rt2RtPos);
            cmd.Parameters.AddWithValue("@slrt", Slrt);
            cmd.Parameters.AddWithValue("@stkrate", stkrate);
            cmd.Parameters.AddWithValue("@trnrate", trnrate);
            cmd.Parameters.AddWithValue("@r1", r1);
            cmd.Parameters.AddWithValue("@r2", r2);
            cmd.Parameters.AddWithValue("@sysprd", sysprd);
            cmd.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
            cmd.ExecuteNonQuery();

            // SaveImageLocaly runs on every update, keyed by the branch and sysprdGlobal.
            SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());

            Clear();
        }

        private void NewProduct(string instQry,string prdname,string prdpack)
        {
        }
        private void UpdateProduct(string LocalFile,string ServerRtnFile,string data,string prdname,int sysprd,string prdpack) 
        {
            // DeleteBFW receives the names as passed in, before they are turned into full paths
            // below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            string macaddr = GlobalClass.GetMACAddress();

            // The random number, together with the MAC abbreviation and the current date-time,
            // goes into Bfilename. The server's reply is fetched under that name plus .txt.zip.
            System.Random r = new Random();
            int rInt = r.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply name is prefixed with the branch id and suffixed with .zip. For example,
            // branch 3 and "Rtn" give "3Rtn.zip" before ActualPathForCsvFile resolves it.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");


            string Bfilename = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + rInt.ToString();
            string ZipServerFile = Bfilename + ".txt" + ".zip";


            // The header fields are tilde-separated in this order: MU, product id, data, name, the
            // literal 1, branch, MAC address, batch file name and pack.
            string headerLine = "MU~" + sysprd + "~" + data + "~" + prdname + "~" + 1 + "~" + GlobalClass.GlobalBrID + "~" + macaddr + "~"
                   + Bfilename + "~" + prdpack;

            System.IO.FileStream fs0 = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs0);
            sw.WriteLine(headerLine);





            // i runs over every grid row, so str and str1 must each hold at least
            // DGV_Prd.Rows.Count entries, or indexing throws.
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                string rowLine = str[i] + "~" + GlobalClass.GlobalBrID +"~"+ macaddr + "~" +Bfilename + "~" + str1[i];


                sw.WriteLine(rowLine);
            }

            // Closing the StreamWriter also closes fs0, which flushes the lines to disk before
            // Compress reads the file.
            sw.Close();

            FileInfo fi = new System.IO.FileInfo(LocalFile);
            GlobalClass.Compress(fi);

            WebClient client = new WebClient();
            // The upload sends LocalFile + ".zip", so it relies on Compress producing that file.
            // UploadFile and DownloadFile block until they finish and throw WebException on
            // failure, and in that case DeleteAFW below never runs.
            client.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/PrdMast.aspx", LocalFile + ".zip");
            client.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + ZipServerFile, ServerRtnFile);

            FileInfo fi1 = new System.IO.FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fi1);



            System.Data.DataTable dt = new System.Data.DataTable();
            string[] cols = { "M", "RtnMessage", "Data" };
             // Substring drops the last four characters, so a path ending 3Rtn.zip is read as one
             // ending 3Rtn. Each line is split on ~ into the columns M, RtnMessage and Data.
             dt = GlobalClass.ReadFile((ServerRtnFile).Substring(0, ServerRtnFile.Length - 4), "~", cols);

     

            // The temporary files are removed before the reply rows are examined, since dt already
            // holds their content.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, ZipServerFile);

           
            // Rows are checked by their first column. MEE stops at once, MU and MBU show a message
            // only for their exact duplicate texts, and any other code or text is ignored.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
           
                string rtnmsg = dt.Rows[i].ItemArray[1].ToString();


                if (dt.Rows[i].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    // A SendVcType of 100 is reset to 0 before returning, and rows after the MEE
                    // row are not examined.
                    if (GlobalClass.SendVcType == 100) { GlobalClass.SendVcType =0; }
                    return;
                }
                if (dt.Rows[i].ItemArray[0].ToString() == "MU")
                {
                    if (rtnmsg == "Product Already Exists")
                    {
                        MessageBox.Show("Product Already Exists");
                        txtPrd.Focus();
                    }
                   
                }

                if (dt.Rows[i].ItemArray[0].ToString() == "MBU")
                {
                   
                    if (rtnmsg == "BatchNo Already Exists")
                    {
                        MessageBox.Show("BatchNo Already Exists");
                    }
                   
                }


            }
        }
        /// <summary>
        /// Routes the save button. flg 1 inserts, flg 0 updates sysprdGlobal, and any other value
        /// does nothing after the blank-name check.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // This check uses the raw trimmed text. SaveNewData and SaveUpdateData check the name
            // again after ReplaceText.
            if(txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }

            if (flg == 1)
            {
                SaveNewData();
            }
            if (flg == 0)
            {
                SaveUpdateData(sysprdGlobal);
            }
            
                            
            
        }

        /// <summary>
        /// Puts the cursor in the product name when the form is first shown.
        /// </summary>
        private void PrdMast_Shown(object sender, EventArgs e)
        {
            txtPrd.Focus();
        }

       

     
    }
}
