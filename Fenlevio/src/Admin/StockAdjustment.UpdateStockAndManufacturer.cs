/*
 * Saves edits to one stock product and lets the user pick its manufacturer from a searchable grid.
 * SaveUpdateStock checks the form fields and derives up to five selling rates from the purchase
 * rate, retail rate or MRP and a percentage. It then writes the stockinfo row, sets the name only
 * when no duplicate is found, adds a batchinfo row if the batch check finds none, and reloads the
 * product grid. The manufacturer handlers share the form fields gbstr, SelRowIndex, GlobStr, mfgid
 * and dtLoginCompMfg. Enter filters the list, KeyPress builds the search text, KeyDown moves the
 * selection, and Enter confirms through DgvMfg_KeyPress, which also moves on to the stock group
 * combo. SaveUpdateStock reads the mfgid that these handlers leave behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Microsoft.Win32;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.SuperGrid;
using MySql.Data.MySqlClient;
using System.Linq;
using Ionic.Zip;
using JioMoneyWinSDK;


namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        #region "Grid Cells & Display"        
        
        /// <summary>
        /// Updates the product row with id sysprd in the current branch. Every check below runs
        /// before the first database call, so a rejected field returns with a message and focus
        /// set, and nothing has been written.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            
            string PrdName = txtPrd.Text.ToString();
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            string Pack, Remark, UnqBarcode;
            

            Pack = txtPack.Text.ToString().Trim();
            Remark = txtRemark.Text.ToString().Trim();
            UnqBarcode = txtUBarcode.Text.ToString().Trim();
            // mfgid is set only by the manufacturer handlers in this file, and 0 means none has
            // been picked yet.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int CmpGrpId = 0;
            // An empty combo text leaves the id at 0, which the check below rejects.
            if (CmbGrpName.Text != "") { CmpGrpId = Convert.ToInt32(CmbGrpName.SelectedValue); }
            if (CmpGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal Box = 0;
            // An empty box is allowed and saves 0. Only text that is not a number is rejected. The
            // unit box below follows the same rule with an integer.
            if (txtBox.Text.Trim() != "" && !decimal.TryParse(txtBox.Text.Trim(), out Box))
            {
                MessageBox.Show("Box Should Be A Number.");
                txtBox.Focus();
                return;
            }
            string SRack = txtSRack.Text.Trim();
            int Unitid = 0;
            if (txtUnit.Text.Trim() != "" && !int.TryParse(txtUnit.Text.Trim(), out Unitid))
            {
                MessageBox.Show("Unit Should Be A Number.");
                txtUnit.Focus();
                return;
            }
            // Each check box becomes a 0/1 flag that is concatenated into the update.
            int txbfdt = 0; if (chkTaxBDisc.Checked) { txbfdt = 1; };
            int aldt = 0;
            if (chkAlwDisc.Checked) { aldt = 1; };
            int keepstk = 0; if (chkKeepStk.Checked) { keepstk = 1; };
            int active = 0;
            // active is stored as 1 when chkHidePrd is checked and as 0 when it is not.
            if(chkHidePrd.Checked)
            {
                active = 1;
            }
            else
            {
                active = 0;
            }
            
            double PRate = Convert.ToDouble(numPRate.Value);
            double StkRate = Convert.ToDouble(numStkRate.Value);
            double TrnRate = Convert.ToDouble(numTrRate.Value);
            double MRP = Convert.ToDouble(numMrp.Value);
            double RetRate = Convert.ToDouble(numSaleRate.Value);
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;
            double Rate3 = numRate3.Value;
            double OpStk = Convert.ToDouble(numOpStk.Value);

            // Each "On" choice is stored as SelectedIndex + 1, so the three entries save 1, 2 and
            // 3, and no selection (-1) saves 0. Below, index 0 means a markup on the purchase
            // rate, index 1 a discount from MRP and index 2 a discount from the retail rate.
            int SL = 0;
            SL = cmbSRt.SelectedIndex + 1;
            int StkRt = 0;
            StkRt = cmbStkRt.SelectedIndex + 1;
            int TrRt = 0;
            TrRt = cmbTrRt.SelectedIndex + 1;
            int Rt1 = 0;
            Rt1 = cmbR1Rt.SelectedIndex + 1;
            int Rt2 = 0;
            Rt2 = cmbR2Rt.SelectedIndex + 1;

            double sl_rate = txtSlrt.Value;
            double stk_rate = txtStkrt.Value;
            double trn_rate = txtTrnRt.Value;
            double rt1_rate = txtR1Rt.Value;
            double rt2_rate = txtR2Rt.Value;

            // A rate is derived only when its base is above zero and its percentage is not zero.
            // Otherwise the entered value is kept. Example: PRate 100, sl_rate 20 and cmbSRt index
            // 0 give RetRate = 100 + 100 × 0.20 = 120.
            if (PRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && sl_rate != 0)
                {
                    RetRate = Convert.ToDouble(PRate + (PRate * (sl_rate / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0 && stk_rate != 0)
                {
                    StkRate = Convert.ToDouble(PRate + (PRate * (stk_rate / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0 && trn_rate != 0)
                {
                    TrnRate = Convert.ToDouble(PRate + (PRate * (trn_rate / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0 && rt1_rate != 0)
                {
                    Rate1 = Convert.ToDouble(PRate + (PRate * (rt1_rate / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 0 && rt2_rate != 0)
                {
                    Rate2 = Convert.ToDouble(PRate + (PRate * (rt2_rate / 100)));
                }

            }

            // This block runs after the purchase block, so a rate based on retail uses a retail
            // rate already marked up there. Example: with RetRate 120, cmbStkRt index 2 and
            // stk_rate 10, StkRate = 120 − 12 = 108. It reads RetRate before the MRP block below
            // can replace it. Index 2 on the sale combo discounts RetRate from its own value.
            if (RetRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && sl_rate != 0)
                {
                    RetRate = Convert.ToDouble(RetRate - (RetRate * (sl_rate / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && stk_rate != 0)
                {
                    StkRate = Convert.ToDouble(RetRate - (RetRate * (stk_rate / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && trn_rate != 0)
                {
                    TrnRate = Convert.ToDouble(RetRate - (RetRate * (trn_rate / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && rt1_rate != 0)
                {
                    Rate1 = Convert.ToDouble(RetRate - (RetRate * (rt1_rate / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && rt2_rate != 0)
                {
                    Rate2 = Convert.ToDouble(RetRate - (RetRate * (rt2_rate / 100)));
                }
            }

            // Runs last. Example: MRP 150, cmbTrRt index 1 and trn_rate 10 give TrnRate = 150 − 15
            // = 135. Each combo holds a single index, so only one of the three blocks can change
            // any given rate.
            if (MRP > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && sl_rate != 0)
                {
                    RetRate = Convert.ToDouble(MRP - (MRP * (sl_rate / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1 && stk_rate != 0)
                {
                    StkRate = Convert.ToDouble(MRP - (MRP * (stk_rate / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1 && trn_rate != 0)
                {
                    TrnRate = Convert.ToDouble(MRP - (MRP * (trn_rate / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1 && rt1_rate != 0)
                {
                    Rate1 = Convert.ToDouble(MRP - (MRP * (rt1_rate / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1 && rt2_rate != 0)
                {
                    Rate2 = Convert.ToDouble(MRP - (MRP * (rt2_rate / 100)));
                }
            }

            DataTable dt = new DataTable();
            SqlDataAdapter da;
            da = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + CmpGrpId + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);


            int Comp_ID = (int)GlobalClass.GlobalBrID;


            string stock_string = "prdpack='" + Pack + "',prdremark='" + Remark + "',unqbarcd='" + UnqBarcode + "'," + "mfgid=" + mfgid + ",stkgrpid=" + CmpGrpId + ",box=" + Box + ","
                    + "unitid=" + Unitid + ",txbfdis=" + txbfdt + "," + "aldis=" + aldt + ",keepstk=" + keepstk + ","
                    + "SRack='" + SRack + "',SlRtOn='" + SL + "',StkRtOn='" + StkRt + "',TrnRtOn='" + TrRt + "' ,Rt1RtOn='" + Rt1 + "',Rt2RtOn='" + Rt2 + "',"
                    + "SlRt='" + sl_rate + "',StkRt='" + stk_rate + "',TrnRt ='" + trn_rate + "',Rt1Rt='" + rt1_rate + "',Rt2Rt='" + rt2_rate + "',"
                    + "prate='" + PRate + "',stkrate='" + StkRate + "',trnrate='" + TrnRate + "',mrp='" + MRP + "',retrate='" + RetRate + "',opstk='" + OpStk + "',"
                    + "rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "'";

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Pack, remark, barcode and rack go in as parameters. Flags, ids and rates are
            // concatenated into the text. usrdt takes the server time, and the row is matched on
            // both sysprd and branch.
            cmd.CommandText = "update stockinfo set active='" + active + "',prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd," + "mfgid=" + mfgid + ",stkgrpid=" + CmpGrpId + ",box=" + Box + ","
                    + "unitid=" + Unitid + ",txbfdis=" + txbfdt + "," + "aldis=" + aldt + ",keepstk=" + keepstk + ","
                    + "SRack=@srack,SlRtOn='" + SL + "',StkRtOn='" + StkRt + "',TrnRtOn='" + TrRt + "' ,Rt1RtOn='" + Rt1 + "',Rt2RtOn='" + Rt2 + "',"
                    + "SlRt='" + sl_rate + "',StkRt='" + stk_rate + "',TrnRt ='" + trn_rate + "',Rt1Rt='" + rt1_rate + "',Rt2Rt='" + rt2_rate + "',"
                    + "prate='" + PRate + "',stkrate='" + StkRate + "',trnrate='" + TrnRate + "',mrp='" + MRP + "',retrate='" + RetRate + "',opstk='" + OpStk + "',"
                    + "rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='"+GlobalClass.GlobalBrID +"'";
            cmd.Parameters.AddWithValue("@prdpack", Pack);
            cmd.Parameters.AddWithValue("@prdremark", Remark);
            cmd.Parameters.AddWithValue("@unqbarcd", UnqBarcode);
            cmd.Parameters.AddWithValue("@srack", SRack);
            cmd.ExecuteNonQuery();
            // Clearing the parameters lets the same command be reused below with its own
            // parameters.
            cmd.Parameters.Clear();

            DataTable dtb = new DataTable();

            // The procedure gets the branch, the new name, this product's id and its pack. Any row
            // it returns counts as a clash.
            string sql = "exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack";

            da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prdname", PrdName);
            da.SelectCommand.Parameters.AddWithValue("@prdpack", Pack);
            da.Fill(dtb);
            // On a clash, only the usrdt of the first clashing row is touched and the name is left
            // unchanged. The other fields written above stay saved.
            if (dtb.Rows.Count > 0)
            {
                
                cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= "+dtb.Rows[0]["sysprd"].ToString();
                cmd.ExecuteNonQuery();

                txtProduct.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
                

            }
            else
            {
                // The new name is written only when the duplicate check returned no rows.
                cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" +  sysprd + "' and brnid='"+GlobalClass.GlobalBrID +"'";
                cmd.Parameters.AddWithValue("@prdname", PrdName);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                
            }


            DataTable dtab = new DataTable();

            // This choice sets which batch check is used. Without AlowFarma, the batch is matched
            // on purchase, sale, MRP and stock rates and the empty size the insert below leaves.
            // With it, the batch is matched on MRP and stock group only.
            if (!GlobalClass.AlowFarma)
            {
                sql = "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",''," + Convert.ToInt32(batchidGlobal) + ",'" + Convert.ToDecimal(PRate) + "','" + Convert.ToDecimal(RetRate) + "','" + Convert.ToDecimal(MRP) + "','" + Convert.ToDecimal(StkRate) + "','" + sysprd + "','','" + GlobalClass.GlobalAcYear + "'";
                da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.Fill(dtab);
            }
            else
            {
                sql = "exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'',''," + Convert.ToInt32(batchidGlobal) + ",'" + Convert.ToDecimal(MRP) + "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "','"+CmpGrpId+"'";
                da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.Fill(dtab);
            }

            // A batchinfo row with an empty batch number and the final derived rates is inserted
            // only when the check procedure finds no such batch.
            if (dtab.Rows.Count == 0)
            {
                cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values ('" +
                    sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','',"+PRate+"," + StkRate + "," + MRP + "," + RetRate + ")";
                cmd.ExecuteNonQuery();
            }

            // Goes back from the edit panel to the product list panel.
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;

            gbstr = PrdName;
            // Copies the edited name, pack and unit into the current grid row so the list shows
            // them before the reload below.
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.CurrentRow.Cells["prdname"].Value = txtPrd.Text.Trim();
                DgvPrd.CurrentRow.Cells["prdpack"].Value = txtPack.Text.Trim();
                DgvPrd.CurrentRow.Cells["unitid"].Value = txtUnit.Text.Trim();
            }
            // The reload filters on sysprdGlobal, not on the sysprd parameter. Old rows are cleared
            // first so dtStkPrd holds only the reloaded row.
            da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where sysprd='" + sysprdGlobal + "'", GlobalClassSqlSev.Sqlcon);
            dtStkPrd.Clear();
            da.Fill(dtStkPrd);
            if (dtStkPrd.Rows.Count > 0)
            {
                DgvPrd.DataSource = dtStkPrd;
                ShowPrd();
                PrdInfo();
                GlobalClass.SetRowIndex = 0;
            }
            txtProduct.Focus();
            GlobalClass.SetRowIndex = 0;
            if (txtUnit.Enabled)
            {
                // When the unit box is enabled, invtran rows with stype 4 or 6 are updated. These
                // are rows whose batch (joined through batchinfo.batchid) belongs to this product
                // and whose unitid differs from the one in stockinfo. Each one is given the unitid
                // from stockinfo.
                SqlCommand updateCmd = new SqlCommand("update invtran set unitid= y.unitid from (select x.sysrec,stockinfo.unitid from stockinfo, (select invtran.sysrec,batchinfo.sysprd,invtran.unitid from invtran,batchinfo where batchinfo.batchid = invtran.batchid and invtran.stype in (4,6)) x where x.sysprd = stockinfo.sysprd  and stockinfo.unitid <> x.unitid and stockinfo.sysprd='"+sysprd+"') y where invtran.sysrec = y.sysrec", GlobalClassSqlSev.Sqlcon);
                updateCmd.ExecuteNonQuery();

            }


        }
        /// <summary>
        /// Shows the manufacturers of the current branch in DgvMfg. The branch filter is copied
        /// into a new table so that a second RowFilter, the name prefix, can be applied on top of
        /// it. Any existing text is stored in gbstr, so later keystrokes extend it.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {

            DataView dv = new DataView(dtLoginCompMfg);
            DataView empV = new DataView();
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dt = dv.ToTable();
            empV = new DataView(dt);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();

                // A prefix match: text "Ab" keeps names that start with "Ab". With no text, the
                // whole branch list is shown sorted by name.
                empV.RowFilter = "MfgName like '" + gbstr + "%'";
            }
            else
            {
                if (empV.Count > 0)
                {
                    empV.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = empV;
        }

        /// <summary>
        /// Up, Down, PageUp and PageDown move SelRowIndex within the grid's bounds. Each move
        /// copies the row's name into the box and its id into mfgid, and an empty id cell keeps the
        /// previous mfgid. Example: with 25 rows at index 20, PageDown gives 30, which is clamped
        /// to 24. PageUp from index 5 gives 0.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = (SelRowIndex - 1);
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                // Clearing GlobStr means a later Enter selects no text in the box.
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex = (SelRowIndex + 1);
                }
                else
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.F4)
            {
                // F4 opens the manufacturer panel on top of the other controls.
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        /// <summary>
        /// In DataView filter expressions, '%' is a LIKE wildcard and brackets enclose names.
        /// Blocking these characters keeps them out of the search text.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (!e.KeyChar.Equals((char)Keys.Enter))
                {
                    // Any key except Enter, backspace included, first shows the manufacturer panel
                    // and then adds to the search text.
                    showMfgPanel();

                    // gbstr keeps the search text across keystrokes. Enter clears it below.
                    gbstr = gbstr + e.KeyChar.ToString();
                    // For backspace, the appended '\b' and the character before it are both
                    // removed: "abc" plus '\b' leaves "ab". A lone backspace leaves it
                    // empty.
                    if (e.KeyChar.Equals((char)Keys.Back))
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }


                    // SearchText1 gets the text, the manufacturer table, the name and id columns,
                    // the box, the grid and the key event, and returns the text to keep. After the
                    // call, a non-empty GlobalClass.GId is taken as the id of the match.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");




                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // (char)Keys.Enter is '\r', the character DgvMfg_KeyPress checks for, so
                // forwarding the event confirms the current choice.
                if (e.KeyChar.Equals((char)Keys.Enter))
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Confirms a manufacturer on Enter, but only when the grid's current row is selected. The
        /// panels and the grid are then hidden. Focus moves on to the stock group combo, which is
        /// reset to its first entry.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    DataRow[] dr;

                    if (DgvMfg.CurrentRow.Selected == true)
                    {

                        int RowIndex = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;

                        // With text present, the id already in mfgid is looked up again, and the
                        // box is set to that row's stored name. With the box empty, both values
                        // come from row rowindexMgfGrd of the grid.
                        if (txtMfgName.Text != "")
                        {
                            dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'", "");
                            if (dr.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                                txtMfgName.Text = dr[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[RowIndex].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[RowIndex].Cells["MfgName"].Value.ToString();
                        }
                        // Selects the first GlobStr.Length characters of the box. When GlobStr is
                        // empty, nothing is selected.
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);

                    }
                }

                catch
                {

                    // Any exception in the confirm path lands here. The manufacturer list for the
                    // branch is reloaded from MfgMast, ordered by name, and mfgid is looked up
                    // again. This path hides no panels and does not reset the group combo before
                    // moving on.
                    SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid ='" + GlobalClass.GlobalBrID + "'  order by MfgName", GlobalClassSqlSev.Sqlcon);
                    dtLoginCompMfg.Clear();
                    da.Fill(dtLoginCompMfg);
                    // If mfgid is not found in the reloaded list, the box keeps its current text.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;


                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }
        #endregion
    }
}
