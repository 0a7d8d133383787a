/*
 * Saves edits to an existing product from the stock-info panel of the debit-note purchase form,
 * and wires the keyboard order of that panel's fields. SaveUpdateStock checks the inputs and works
 * out the dependent rates from each rate's chosen basis and percentage. It then writes the
 * stockinfo row, renames the product only when no clash is found, and may add a batchinfo row.
 * After that it returns the form to product lookup with the new name typed in. btnSavePrd_Click
 * picks between the new-product and update paths from flgPrd. UpdateSlno writes the grid's serial
 * numbers back to invtran in one batched command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Updates the product identified by sysprd in the current branch (GlobalClass.GlobalBrID).
        /// It stops with a message when the name is blank, no manufacturer is chosen (mfgid == 0)
        /// or no stock group is chosen; focus then moves to the field at fault. All later SQL runs
        /// on the shared GlobalClassSqlSev.Sqlcon connection.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string NewProductName = txtPrd.Text.ToString();
            if (NewProductName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else if ((NewProductName != ""))
            {
                string NewProductPack = txtPack.Text.ToString().Trim();
              
                string NewProductRemark = txtRemark.Text.ToString().Trim();
              
                string NewProductBarCode = txtUBarcode.Text.ToString().Trim();
               
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();

                }
                else
                {

                    int Newmfgid = mfgid;

                    int NewProductGroup = 0;

                    // An empty combo text leaves the group at 0, which the next check rejects, so
                    // the method returns before anything is written.
                    if (CmbGrpName.Text != "")
                    {
                        NewProductGroup = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }
                    if (NewProductGroup == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                        return;
                    }

                    decimal NewProductBox = 0;
                    // Box and unit are optional: blank text keeps 0. Non-blank text must be
                    // numeric, because Convert.ToDecimal and Convert.ToInt32 throw on anything
                    // else.
                    if (txtBox.Text != "")
                    {
                        NewProductBox = Convert.ToDecimal(txtBox.Text.Trim());
                    }
                    string NewSRack = txtSRack.Text.Trim();
                    int unitId = 0;
                    if (txtUnit.Text != "")
                    {
                        unitId = Convert.ToInt32(txtUnit.Text.Trim());
                    }
                    int NewDiscOnTaxable = 0;
                    if (chkTaxBDisc.Checked == true)
                    {
                        NewDiscOnTaxable = 1;
                    }
                    int NewAllowDisc = 0;
                    if (chkAlwDisc.Checked == true)
                    {
                        NewAllowDisc = 1;
                    }

                    int NewKeepStock = 0;
                    if (chkKeepStk.Checked == true)
                    {
                        NewKeepStock = 1;
                    }
                   
                    double NewPRate = Convert.ToDouble(numPRate.Value);
                    double NewSRate = Convert.ToDouble(numStkRate.Value);
                    double NewTRate = Convert.ToDouble(numTrRate.Value);
                    double NewMRP = Convert.ToDouble(numMrp.Value);
                    double NewExp = Convert.ToDouble(numSaleRate.Value);
                    double NewRate1 = numRate1.Value;
                    double NewRate2 = numRate2.Value;
                    double NewRate3 = numRate3.Value;
                    double NewOpStk = Convert.ToDouble(numOpStk.Value);
                    int NewSaleOn = 0;
                    // Each basis is stored as the combo index plus one, so the first entry saves
                    // as 1. A combo with no selection (index -1) saves as 0.
                    NewSaleOn = cmbSRt.SelectedIndex + 1;
                    int NewStockOn = 0;
                    NewStockOn = cmbStkRt.SelectedIndex + 1;
                    int NewTraderOn = 0;
                    NewTraderOn = cmbTrRt.SelectedIndex + 1;
                    int NewRate1On = 0;
                    NewRate1On = cmbR1Rt.SelectedIndex + 1;
                    int NewRate2ON = 0;
                    NewRate2ON = cmbR2Rt.SelectedIndex + 1;
                    // Percentages applied to the base chosen by each rate's combo. A percentage of
                    // 0 skips the derivation, so that rate keeps the value typed into its numeric
                    // control.
                    double NewSaleOnTemp = txtSlrt.Value;
                    double NewStockOnTemp = txtStkrt.Value;
                    double NewTraderOnTemp = txtTrnRt.Value;
                    double NewRate1OnTemp = txtR1Rt.Value;
                    double NewRat2OnTemp = txtR2Rt.Value;

                    // Basis index 0 marks up from the purchase rate. For example, PRate 100 with a
                    // 20% sale percentage gives NewExp = 100 + 100 * 0.20 = 120. The whole block
                    // is skipped when PRate is 0 or below.
                    if (NewPRate > 0)
                    {
                        //cost
                        if (cmbSRt.SelectedIndex == 0 && NewSaleOnTemp != 0)
                        {
                            NewExp = Convert.ToDouble(NewPRate + (NewPRate * (NewSaleOnTemp / 100)));
                        }
                        if (cmbStkRt.SelectedIndex == 0 && NewStockOnTemp != 0)
                        {
                            NewSRate = Convert.ToDouble(NewPRate + (NewPRate * (NewStockOnTemp / 100)));
                        }
                        if (cmbTrRt.SelectedIndex == 0 && NewTraderOnTemp != 0)
                        {
                            NewTRate = Convert.ToDouble(NewPRate + (NewPRate * (NewTraderOnTemp / 100)));
                        }
                        if (cmbR1Rt.SelectedIndex == 0 && NewRate1OnTemp != 0)
                        {
                            NewRate1 = Convert.ToDouble(NewPRate + (NewPRate * (NewRate1OnTemp / 100)));
                        }
                        if (cmbR2Rt.SelectedIndex == 0 && NewRat2OnTemp != 0)
                        {
                            NewRate2 = Convert.ToDouble(NewPRate + (NewPRate * (NewRat2OnTemp / 100)));
                        }
                    }
                    // Basis index 2 discounts from the retail rate. This block runs after the cost
                    // block, so it sees any NewExp just derived there. With NewExp 120 and a 10%
                    // stock percentage, NewSRate = 120 - 12 = 108. When the sale rate itself uses
                    // index 2, NewExp discounts from itself.
                    if (NewExp > 0)
                    {
                        //Retail
                        if (cmbSRt.SelectedIndex == 2 && NewSaleOnTemp != 0)
                        {
                            NewExp = Convert.ToDouble(NewExp - (NewExp * (NewSaleOnTemp / 100)));
                        }
                        if (cmbStkRt.SelectedIndex == 2 && NewStockOnTemp != 0)
                        {
                            NewSRate = Convert.ToDouble(NewExp - (NewExp * (NewStockOnTemp / 100)));
                        }
                        if (cmbTrRt.SelectedIndex == 2 && NewTraderOnTemp != 0)
                        {
                            NewTRate = Convert.ToDouble(NewExp - (NewExp * (NewTraderOnTemp / 100)));
                        }
                        if (cmbR1Rt.SelectedIndex == 2 && NewRate1OnTemp != 0)
                        {
                            NewRate1 = Convert.ToDouble(NewExp - (NewExp * (NewRate1OnTemp / 100)));
                        }
                        if (cmbR2Rt.SelectedIndex == 2 && NewRat2OnTemp != 0)
                        {
                            NewRate2 = Convert.ToDouble(NewExp - (NewExp * (NewRat2OnTemp / 100)));
                        }
                    }
                    // Basis index 1 discounts from MRP and runs last. For example, MRP 200 with a
                    // 15% trader percentage gives NewTRate = 200 - 30 = 170. Only the first five
                    // rates are derived; rate3 is saved exactly as entered.
                    if (NewMRP > 0)
                    {
                        //MRP
                        if (cmbSRt.SelectedIndex == 1 && NewSaleOnTemp != 0)
                        {
                            NewExp = Convert.ToDouble(NewMRP - (NewMRP * (NewSaleOnTemp / 100)));
                        }
                        if (cmbStkRt.SelectedIndex == 1 && NewStockOnTemp != 0)
                        {
                            NewSRate = Convert.ToDouble(NewMRP - (NewMRP * (NewStockOnTemp / 100)));
                        }
                        if (cmbTrRt.SelectedIndex == 1 && NewTraderOnTemp != 0)
                        {
                            NewTRate = Convert.ToDouble(NewMRP - (NewMRP * (NewTraderOnTemp / 100)));
                        }
                        if (cmbR1Rt.SelectedIndex == 1 && NewRate1OnTemp != 0)
                        {
                            NewRate1 = Convert.ToDouble(NewMRP - (NewMRP * (NewRate1OnTemp / 100)));
                        }
                        if (cmbR2Rt.SelectedIndex == 1 && NewRat2OnTemp != 0)
                        {
                            NewRate2 = Convert.ToDouble(NewMRP - (NewMRP * (NewRat2OnTemp / 100)));
                        }
                    }

                    //Save Code on Stockinfo AND Batch Save Information
                    DataTable dt = new DataTable();
                   
                    SqlDataAdapter da = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + NewProductGroup + "' and stockinfo.sysprd='"+sysprd+"'", GlobalClassSqlSev.Sqlcon);
                    da.Fill(dt);

                    SqlCommand sqlCommands = new SqlCommand();
                    sqlCommands.Connection = GlobalClassSqlSev.Sqlcon;
                    // Writes every field except the name, plus each basis and percentage so they
                    // can be shown again later, and stamps usrdt. Free-text fields go through
                    // parameters; numbers are concatenated into the text. This runs before the
                    // duplicate-name check, so these changes stay even if the rename is then
                    // refused.
                    sqlCommands.CommandText = "update stockinfo set prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=" + Newmfgid + ",stkgrpid=" + NewProductGroup + ",box=" + NewProductBox + ",unitid=" + unitId + ",txbfdis=" + NewDiscOnTaxable + ",aldis=" + NewAllowDisc + ",keepstk=" + NewKeepStock + ",SRack=@srack,SlRtOn='" + NewSaleOn + "',StkRtOn='" + NewStockOn + "',TrnRtOn='" + NewTraderOn + "' ,Rt1RtOn='" + NewRate1On + "',Rt2RtOn='" + NewRate2ON + "',SlRt='" + NewSaleOnTemp + "',StkRt='" + NewStockOnTemp + "',TrnRt ='" + NewTraderOnTemp + "',Rt1Rt='" + NewRate1OnTemp + "',Rt2Rt='" + NewRat2OnTemp + "',prate='" + NewPRate + "',stkrate='" + NewSRate + "',trnrate='" + NewTRate + "',mrp='" + NewMRP + "',retrate='" + NewExp + "',opstk='" + NewOpStk + "',rate1='" + NewRate1 + "',rate2='" + NewRate2 + "',rate3='"+NewRate3+"',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlCommands.Parameters.AddWithValue("@prdpack", NewProductPack);
                    sqlCommands.Parameters.AddWithValue("@prdremark", NewProductRemark);
                    sqlCommands.Parameters.AddWithValue("@unqbarcd", NewProductBarCode);
                    sqlCommands.Parameters.AddWithValue("@srack", NewSRack);
                    sqlCommands.ExecuteNonQuery();

                    //to check whether it is already saved with the same name
                    DataTable dtpduplicate = new DataTable();
                    // ChkDuplPrdU gets the branch, the new name, this product's id and the pack.
                    // Any row it returns counts as a clash with the name.
                    SqlDataAdapter dtaSqlAdp = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
                    dtaSqlAdp.SelectCommand.Parameters.AddWithValue("@prdname", NewProductName);
                    dtaSqlAdp.SelectCommand.Parameters.AddWithValue("@prdpack", NewProductPack);
                    dtaSqlAdp.Fill(dtpduplicate);

                    // On a clash, only the matching product's usrdt is refreshed and the old name
                    // is kept. The user is told, and focus goes back to the name box.
                    if (dtpduplicate.Rows.Count > 0)
                    {
                        sqlCommands.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dtpduplicate.Rows[0]["sysprd"].ToString();
                        sqlCommands.ExecuteNonQuery();
                        txt_prdName.Focus();
                        MessageBox.Show("Product Already Exists.", "Message");
                        txtPrd.Focus();

                    }
                    else
                    {
                        // Reuses the same command. The parameters added for the first update stay
                        // attached, and @prdname is added to them for the rename.
                        sqlCommands.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        sqlCommands.Parameters.AddWithValue("@prdname", NewProductName);
                        sqlCommands.ExecuteNonQuery();
                    }

                    DataTable dtpduplicatev = new DataTable();
                    
                    // The batch check depends on GlobalClass.AlowFarma. When it is false, the
                    // check uses batchidGlobal, the purchase, retail, MRP and stock rates, Size
                    // and the accounting year. Otherwise it matches on MRP, product and year only.
                    // The batch number is passed as an empty string in both cases.
                    if (GlobalClass.AlowFarma == false)
                    {
                        dtaSqlAdp = new SqlDataAdapter("exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",'',"+ Convert.ToInt32(batchidGlobal) +",'" + Convert.ToDecimal(NewPRate) + "','" + Convert.ToDecimal(NewExp) + "','" + Convert.ToDecimal(NewMRP) + "','" + Convert.ToDecimal(NewSRate) + "','" + sysprd + "','" + Size + "','" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                        dtaSqlAdp.Fill(dtpduplicatev);
                    }
                    else
                    {
                        dtaSqlAdp = new SqlDataAdapter("exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'','','" + Convert.ToDecimal(NewMRP) + "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                        dtaSqlAdp.Fill(dtpduplicatev);
                    }

                    // A batchinfo row with an empty batch number is inserted only when the chosen
                    // check returns at least one row.
                    if (dtpduplicatev.Rows.Count != 0)
                    {
                        sqlCommands.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values ('" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','',"+NewPRate+","+NewSRate+"," + NewMRP + "," + NewExp + ",'"+Size+"')";
                        sqlCommands.ExecuteNonQuery();
                    }              

                    // Closes the stock-info panel, re-enables the rest of the form and shows the
                    // product list in front, with the batch grid hidden.
                    panelTop.Enabled = true;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    Panel_StockInfo.Visible = false;
                    DGV_Purchase.Enabled = false;
                    PanelPrd.Visible = true;
                    DgvBatch.Visible = false;
                    DGV_Prd.BringToFront();

                    // Points CIndex at the product-name column. It then puts the saved name into
                    // the search box with the caret at its end, so the refreshed list from
                    // showPrdTablePur can select the edited product. gbstr keeps the same text.
                    CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                    txt_prdName.Text = NewProductName;
                    gbstr = NewProductName;
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.Focus();


                    PanelPrd.Visible = true;

                    showPrdTablePur();
                    GlobalClass.SetRowIndex = 0;


                }
            }

        }

        private void UpdateSlno()
        {
            string str = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
            {
                if ((DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null || Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value) != 0) || (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null || Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value) != 0))
                {
                    // A row is included only when it has an id and both its quantity and its free
                    // quantity are above 0.
                    if ((DGV_Purchase.Rows[j].Cells["ColumnId"].Value != null) && (Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value) > 0) && (Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value) > 0))
                    {
                        str = str + "update invtran set slno=@slno" + j + " where sysrec=@sysrec" + j + " and sysno=@sysno" + j + " and brnid=@brnid;";
                        cmd.Parameters.AddWithValue("@slno" + j, DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value.ToString());
                        cmd.Parameters.AddWithValue("@sysrec" + j, DGV_Purchase.Rows[j].Cells["ColumnId"].Value.ToString());
                        cmd.Parameters.AddWithValue("@sysno" + j, Convert.ToString(DGV_Purchase.Rows[j].Cells["ColumnSysno"].Value));
                    }
                }
            }

            // With no qualifying rows the string stays empty and nothing is sent to the database.
            if (str != "")
            {
                cmd.CommandText = str;
                cmd.ExecuteNonQuery();
            }
        }  

        /// <summary>
        /// flgPrd selects the path: 1 runs SaveDataStock and 0 updates the product in sysprdGlobal.
        /// Any other value does nothing after the name check. The blank-name test here stops the
        /// click before either save runs.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }
            if (flgPrd == 1)
            {
                SaveDataStock();

            }
            if (flgPrd == 0)
            {
                SaveUpdateStock(sysprdGlobal);
            }
        }

        /// <summary>
        /// Each key handler first calls GlobalClass.LockCharacter with the key event and then gives
        /// GlobalClass.navi the next control. Together they set the order name, pack, manufacturer
        /// name.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }

        /// <summary>
        /// Acts only on Enter (character 13). It expands exPanFormula before handing cmbSRt to
        /// navi, so the rate-basis combo it targets is on the open panel.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = true;
                GlobalClass.navi(e, cmbSRt);
            }
        }

        /// <summary>
        /// Barcode, remark, unit, box and rack pass to one another in that order, the same way as
        /// the name and pack fields.
        /// </summary>
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRack);
        }

        /// <summary>
        /// The last link in the chain hands GlobalClass.navi the purchase-rate control, so entry
        /// continues into the rates after the rack field.
        /// </summary>
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);

        }
    }
}
